/*
 * Contract for a JSON configuration: its file path and default contents.
 */
namespace ELREVEX.Core.Config
{
    /// <summary>
    /// 配置文件：文件路径与初始数据
    /// </summary>
    public interface ConfigInterface<T>
    {
        string Path { get; }

        T CreateData();
    }
}
