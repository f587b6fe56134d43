/*
 * Gives each BuildConfig value a short display name through an extension method.
 */
using System;

namespace BackMyBall
{
    public static class BuildConfigExt
    {
        public static string getName(this BuildConfig config)
        {
            switch (config)
            {
                case BuildConfig.CFG_DEV:
                    return "Dev";
                case BuildConfig.CFG_DEBUG:
                    return "Debug";
                case BuildConfig.CFG_RELEASE:
                    return "Release";
                case BuildConfig.CFG_PROFILING:
                    return "Profiling";
                case BuildConfig.CFG_AD_HOC:
                    return "AdHoc";
                case BuildConfig.CFG_APP_STORE:
                    return "AppStore";
                default:
                    // Any value outside the six listed cases, such as an undefined integer cast to
                    // BuildConfig, throws instead of returning a name.
                    throw new ArgumentOutOfRangeException();
            }
        }
    }
}
