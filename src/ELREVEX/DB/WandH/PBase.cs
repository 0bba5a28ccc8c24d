/*
 * Opens a project SQLite file and makes it the program-wide current project. Open checks that the
 * file exists and builds a PBase whose context loads the tables. Only then does it record the full
 * path, set ELREVEX.WandH.Instance.I.WH and fill PCore.CurrentProProject. The public constructor
 * reuses that recorded path to open a fresh context on the same file, so it works only after a
 * successful Open. The static DBEntities reads the shared context instead.
 */
using Microsoft.Data.Sqlite;
using System;
using System.IO;
using System.Linq;

namespace ELREVEX.DB.WandH
{
    /// <summary>
    /// 工程数据访问
    /// </summary>
    public class PBase : DBase
    {
        /// <summary>
        /// 当前打开的工程文件路径
        /// </summary>
        public static string ProjectPath { get; private set; }

        /// <summary>
        /// 当前打开工程的上下文（Instance.I.WH 的）
        /// </summary>
        public static WandHEntities DBEntities
        {
            get { return ELREVEX.WandH.Instance.I.WH.DbEntities; }
        }

        /// <summary>
        /// 本实例的上下文（与 dbEntities 相同）
        /// </summary>
        public WandHEntities DbEntities
        {
            get { return this.dbEntities; }
        }

        /// <summary>
        /// 在当前打开的工程上新建上下文
        /// </summary>
        public PBase()
            : this(ProjectPath)
        {
        }

        private PBase(string path)
        {
            if (string.IsNullOrEmpty(path))
            {
                throw new InvalidOperationException("没有打开的工程，请先调用 PBase.Open");
            }
            this.dbEntities = new WandHEntities(GetConnectionString(path));
        }

        /// <summary>
        /// 打开工程文件：记录路径，设置 Instance.I.WH 与 PCore.CurrentProProject
        /// </summary>
        /// <param name="path">工程 SQLite 文件</param>
        /// <returns>打开的工程</returns>
        public static PBase Open(string path)
        {
            if (string.IsNullOrEmpty(path) || !File.Exists(path))
            {
                throw new FileNotFoundException("工程文件不存在", path);
            }
            string fullPath = Path.GetFullPath(path);
            // Built before any static state changes, so if opening throws, the previous path, WH
            // and current project stay as they were.
            PBase pb = new PBase(fullPath);
            ProjectPath = fullPath;
            ELREVEX.WandH.Instance.I.WH = pb;
            // Null when the file holds no ProProject row.
            PCore.CurrentProProject = pb.DbEntities.ProProject.FirstOrDefault();
            return pb;
        }

        private static string GetConnectionString(string path)
        {
            return new SqliteConnectionStringBuilder { DataSource = path }.ToString();
        }
    }
}
