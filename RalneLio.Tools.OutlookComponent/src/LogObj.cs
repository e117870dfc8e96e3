#region USINGS

using System;

#endregion //USINGS

namespace RalneLio.Tools.Common
{
    /// <summary>
    /// Error log of the component: one line a call on standard error.
    /// </summary>
    public static class LogObj
    {
        public static void LogError(string p_strClassName, string p_strMethodName, Exception p_objException)
        {
            Console.Error.WriteLine(p_strClassName + "." + p_strMethodName + ": " + p_objException.Message);
        }
    }
}
