/*
 * Configures AutoMapper's static Mapper with four profiles, and a static flag turns every call
 * after the first successful one into a no-op.
 */
using AutoMapper;
using WaterHydropower.AMapper.Profiles;

namespace WaterHydropower.AMapper
{
    /// <summary>
    /// 注册全部映射，程序启动时调用一次
    /// </summary>
    public class AMapperConfig
    {
        private static bool registered;

        public static void Register()
        {
            if (registered) return;
            Mapper.Initialize(cfg =>
            {
                // 未在配置中声明的类型对（如 ProjInventoryDFoundD 到 FQTDetail）按同名成员映射
                cfg.CreateMissingTypeMaps = true;
                cfg.AddProfile<AMReport>();
                cfg.AddProfile<FormulaProfile>();
                cfg.AddProfile<FormulaSemiProfile>();
                cfg.AddProfile<FoundBToFoundU>();
            });
            // Set only after Initialize returns, so if it throws the flag stays false and a later
            // Register call tries again.
            registered = true;
        }
    }
}
