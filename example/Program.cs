/*
 * Console example that runs one project's calculation and report from start to finish. It opens
 * the project database named by the first argument, registers the mappings and loads a fee-rate
 * template. It then runs the inventory calculation, printing its progress messages, and prints
 * each inventory with its details, ordered by ID and ODR. Last, it writes every table of the
 * report data as tab-separated text, optionally after a dialog chooses the report columns. It
 * returns 2 when no argument is given and 0 otherwise.
 */
using ELREVEX.Calculate;
using ELREVEX.DB.WandH;
using ELREVEX.Report;
using ELREVEX.Report.RData.水利工程清单计价规范2007版报表;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace ELREVEX.Example
{
    /// <summary>
    /// Usage: ELREVEX.Example.exe project.db [--dialog]
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// The WinForms dialog shown under --dialog needs a single-threaded apartment.
        /// </summary>
        [STAThread]
        public static int Main(string[] args)
        {
            if (args.Length == 0)
            {
                Console.WriteLine("usage: ELREVEX.Example.exe project.db [--dialog]");
                return 2;
            }
            PBase.Open(args[0]);
            WaterHydropower.AMapper.AMapperConfig.Register();
            ELREVEX.Templabe.TmpFetchFee.FFactory.Create("取费费率_132.fe");

            // Subscribed before CALL so the messages raised during the run reach the console.
            CalculateProjInventory.OnUpdatePojectPrice += (s, msg) => Console.WriteLine(msg);
            new CalculateProjInventory().CALL();
            foreach (ProjInventory inventory in new PBase().DbEntities.ProjInventory.OrderBy(m => m.ID).ToList())
            {
                Console.WriteLine("{0}  {1}  {2}", inventory.Name, inventory.Price, inventory.SubPrice);
                foreach (ProjInventoryDetail item in inventory.ProjInventoryDetail.OrderBy(m => m.ODR))
                {
                    Console.WriteLine("  {0}\t{1}\t{2}\t{3}", item.Code, item.Name, item.Price, item.Total);
                }
            }

            Dictionary<string, string> columns = null;
            if (args.Contains("--dialog"))
            {
                using (var fm = new Fm_主要材料需用量())
                {
                    // columns stays null when the flag is absent or the dialog is not confirmed,
                    // and that null is passed on to GetBindingSource.
                    if (fm.ShowDialog() == DialogResult.OK) columns = fm.Columns;
                }
            }
            foreach (DataTable table in new ReportData1().GetBindingSource(columns).Tables)
            {
                Console.WriteLine();
                Console.WriteLine("[" + table.TableName + "]");
                Console.WriteLine(string.Join("\t", table.Columns.Cast<DataColumn>().Select(c => c.Caption)));
                foreach (DataRow row in table.Rows)
                {
                    Console.WriteLine(string.Join("\t", row.ItemArray));
                }
            }
            return 0;
        }
    }
}
