using System.Diagnostics;

namespace TalraVex
{
    /// <summary>
    /// Debug output, handed on to System.Diagnostics.
    /// </summary>
    static class DbgOut
    {
        public static void WriteLineIf(bool condition, string message)
        {
            Debug.WriteLineIf(condition, message);
        }
    }
}
