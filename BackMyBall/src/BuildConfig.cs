namespace BackMyBall
{
	internal class VersionInfo
	{
		public const int buildNumber =  6141 ;
	}
    
    
    // make sure these order doesn't change, since assets depends on this integer
    public enum BuildConfig
    {
    	CFG_DEV,
		CFG_DEBUG,
		CFG_RELEASE,
		CFG_PROFILING,
		CFG_AD_HOC,
    	CFG_APP_STORE
    }
}
