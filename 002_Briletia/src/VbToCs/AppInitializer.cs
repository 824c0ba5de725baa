using System.IO;
using System.Reflection;

namespace VbToCs
{
    /// <summary>The add-in's one-time start-up work, done when the conversion step is first built.</summary>
    internal static class AppInitializer
    {
        public static void Initialize()
        {
            // Sets the static flag that ConversionStep exposes; the ConversionStep constructor
            // calls this, so the flag is true once any step has been built.
            ConversionStep.Initialized = true;
        }
    }

    /// <summary>Checks that the Visual Basic runtime can be loaded.</summary>
    internal static class RuntimeChecker
    {
        public static void Check()
        {
            // A null result means the assembly was not found, and the exception then stops the
            // calling constructor.
            if (Assembly.LoadWithPartialName("Microsoft.VisualBasic") == null)
            {
                throw new FileNotFoundException("The Visual Basic runtime (Microsoft.VisualBasic) cannot be loaded.");
            }
        }
    }
}
