-- A small sample project, on top of src/ELREVEX/DB/schema.sql:
--   cat src/ELREVEX/DB/schema.sql example/sample.sql | sqlite3 example/sample.db
insert into ProProject (ID, ProjectName, ProjectCode, ConstructionCompany, DesignCompany, Editor, EstablishmentDate)
values (1, '某灌区渠道整治工程', 'GQ-2026-01', '某县水利局', '某水利设计院', '张工', '2026-12-01');

insert into ProjManual values ('RG003', '中级工'), ('RG004', '初级工');
insert into ProjMaterial values ('CL101', '水泥 42.5'), ('CL102', '中砂'), ('CL103', '碎石');
insert into ProjMachine values ('JX201', '单斗挖掘机 1m3'), ('JX202', '混凝土搅拌机 0.4m3');
insert into FQT values ('QT901', '1+4', 0);

insert into ProjInventory (ID, Name, Type) values (1, '建筑工程', '建筑工程'), (2, '独立费用', '独立费');

insert into ProjInventoryDetail (Code, ProjInventoryID, PCode, Reference, Name, Unit, Amount, FetchFeeID, ItemNumber, ItemCode, Level, ODR) values
 ('1', 1, null, null, '渠道工程', '', 1, null, '1', '500101', 0, 1),
 ('1.1', 1, '1', null, '渠道土方开挖', 'm3', 1200, 1, '1.1', '500101002001', 1, 2),
 ('1.2', 1, '1', null, 'C20 混凝土衬砌', 'm3', 80, 5, '1.2', '500109001001', 1, 3),
 ('1.3', 1, '1', '1.1', '引用：渠道土方开挖', 'm3', 300, null, '1.3', '500101002002', 1, 4),
 ('2', 2, null, null, '勘测设计费', '项', 1, null, '2', '', 0, 1);
update ProjInventoryDetail set Price = 25000, Total = 25000 where Code = '2';

insert into ProjInventoryDFound (Code, PCode, Name, Unit, Amount, FetchFeeID, ODR) values
 ('10365', '1.1', '1m3 挖掘机挖土', '100m3', 1, 1, 1),
 ('40099', '1.2', '渠道衬砌混凝土', '100m3', 1, 5, 1);

insert into ProjInventoryDFoundD (ID, PCode, DetailCode, Name, Unit, Price, LimitPrice, FAmount, ChangeFormula, GljType) values
 (1, '10365', 'RG004', '初级工', '工时', 6.13, 0, 12.4, '*1', 1),
 (2, '10365', 'JX201', '单斗挖掘机 1m3', '台时', 210.5, 0, 1.05, '*1', 4),
 (3, '10365', 'QT901', '零星材料费', '%', 0, 0, 4, '*1', 32),
 (4, '40099', 'RG003', '中级工', '工时', 8.9, 0, 380, '*1', 1),
 (5, '40099', 'CL101', '水泥 42.5', 't', 520, 255, 26.9, '*1', 2),
 (6, '40099', 'CL102', '中砂', 'm3', 95, 70, 56, '*1', 2),
 (7, '40099', 'CL103', '碎石', 'm3', 88, 70, 87, '*1.03', 2),
 (8, '40099', 'JX202', '混凝土搅拌机 0.4m3', '台时', 32.4, 0, 18, '*1', 4);
