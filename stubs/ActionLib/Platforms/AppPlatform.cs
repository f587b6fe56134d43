// Stand-in of the in-house engine ActionLib (headless): what the platform tells the app about the device.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using ActionLib.Common.Logging;
using ActionLib.Display;

namespace ActionLib.Platforms
{
	public class AppPlatform
	{
		static readonly Logger logger = Logger.create<AppPlatform>();

		/// <summary>Raised when the app comes back from the background (the device's `resume`).</summary>
		public static event Action appActivateEvent;

		public static AppPlatform instance { get; private set; }

		/// <summary>The Content folder beside the program.</summary>
		public readonly string assetPath = Path.Combine(AppContext.BaseDirectory, "Content");
		/// <summary>Textures twice the size are for a screen at least twice the 768 pixels high (false on the 1024x768 stand-in screen).</summary>
		public readonly bool highDefTextures = Stage.size.Y >= 2 * 768;
		/// <summary>Two-letter code of the current UI culture.</summary>
		public readonly string langId = CultureInfo.CurrentUICulture.TwoLetterISOLanguageName;
		/// <summary>The stand-in screen is an iPad's (1024x768); the debug service switches it.</summary>
		public DeviceType deviceType = DeviceType.IPAD;
		/// <summary>Web addresses asked for, in order: there is no browser.</summary>
		public readonly List<string> openedUrls = new List<string>();

		/// <summary>A new platform drops the subscribers of the previous one.</summary>
		public static void createInstance()
		{
			appActivateEvent = null;
			Stage.resumeEvent -= onResume;
			Stage.resumeEvent += onResume;
			instance = new AppPlatform();
		}

		static void onResume()
		{
			appActivateEvent?.Invoke();
		}

		public void openUrl(string url)
		{
			openedUrls.Add(url);
			logger.infoFormat("openUrl {0}", url);
			Console.Error.WriteLine("browser: " + url);
		}
	}
}
