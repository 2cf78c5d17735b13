/*
 * Exposes the native runtime attach and detach as static calls that return status codes instead of
 * throwing. Initialize and Uninitialize each return 0 on success, or 1 after any exception, whose
 * message goes to the debug output.
 */
using System;
using System.Diagnostics;

namespace TorreZa.Utility
{
    /// <summary>
    /// 管理类,初始化工作环境及资源释放
    /// </summary>
    public class Manager
    {
        /// <summary>
        /// The private constructor blocks instances, since every member is static.
        /// </summary>
        private Manager()
        {
        }

        public static int Initialize()
        {
            int result = 0;

            try
            {
                global::Module.__crt_dll_initialize();
            }
            catch (System.Exception e)
            {
                // Debug.WriteLine is compiled only in DEBUG builds, so in release builds the
                // message is dropped and only the 1 remains.
                System.Diagnostics.Debug.WriteLine(e.Message);
                result = 1;
            }

            return result;
        }

        public static int Uninitialize()
        {
            int result = 0;

            try
            {
                global::Module.__crt_dll_terminate();
            }
            catch (System.Exception e)
            {
                System.Diagnostics.Debug.WriteLine(e.Message);
                result = 1;
            }

            return result;
        }
    }
}
