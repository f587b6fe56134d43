using System;
using ActionLib.Common.Logging;

namespace BackMyBall.Services
{
    /// <summary>
    /// Crash reporting: an exception nothing caught is written to the log and handed to
    /// Application.exceptionHandler.
    /// </summary>
    public class ErrorService
    {
        static readonly Logger _logger = Logger.create<ErrorService>();

        /// <summary>
        /// Safe to call again: the handler is added once.
        /// </summary>
        public void initialize()
        {
            AppDomain.CurrentDomain.UnhandledException -= onUnhandledException;
            AppDomain.CurrentDomain.UnhandledException += onUnhandledException;
        }

        static void onUnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            _logger.error("unhandled exception: " + e.ExceptionObject);
            Exception exception = e.ExceptionObject as Exception;
            Action<Exception> handler = Application.instance == null ? null : Application.instance.exceptionHandler;
            if (exception != null && handler != null)
                handler(exception);
        }
    }
}
