namespace ELREVEX.DB
{
    /// <summary>
    /// SQLite 原生库初始化
    /// </summary>
    internal static class SqliteSetup
    {
        private static readonly object locker = new object();
        private static bool ready;

        /// <summary>
        /// Sets the SQLitePCL provider (the machine's libsqlite3) once, before the first
        /// connection is opened.
        /// </summary>
        public static void Init()
        {
            lock (locker)
            {
                if (ready) return;
                SQLitePCL.Batteries_V2.Init();
                ready = true;
            }
        }
    }
}
