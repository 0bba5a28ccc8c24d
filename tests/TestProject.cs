using ELREVEX.DB.WandH;
using Microsoft.Data.Sqlite;
using System;
using System.IO;

namespace ELREVEX.Tests
{
    /// <summary>
    /// A small project file made from schema.sql and the given rows, opened as the start opens one,
    /// with the mappings registered and the 132 fee template loaded.
    /// </summary>
    public static class TestProject
    {
        public static PBase Open(string rows)
        {
            SQLitePCL.Batteries_V2.Init();
            string path = Path.Combine(Path.GetTempPath(), "elrevex-" + Guid.NewGuid().ToString("N") + ".db");
            using (var conn = new SqliteConnection("Data Source=" + path))
            {
                conn.Open();
                var cmd = conn.CreateCommand();
                cmd.CommandText = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "schema.sql"))
                    + "insert into ProProject (ID, ProjectName) values (1, '测试工程');" + rows;
                cmd.ExecuteNonQuery();
            }
            WaterHydropower.AMapper.AMapperConfig.Register();
            ELREVEX.Templabe.TmpFetchFee.FFactory.Create("取费费率_132.fe");
            return PBase.Open(path);
        }
    }
}
