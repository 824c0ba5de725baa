/*
 * Makes the base converter's file-preparation step run a complete CSharpOutputConverter pass over
 * the job's own input and output paths.
 */
namespace VbToCs
{
    public class ConversionJob : ConverterBase
    {
        public ConversionJob(string inputPath, string outputPath) : base(inputPath, outputPath)
        {
        }

        protected override void PrepareFiles()
        {
            XenoCode.Profiling.MethodDefine1.Null();
            long profileToken = XenoCode.User.Profile.Profile.OnEntry(2666);
            new CSharpOutputConverter(InputPath, OutputPath).RunToCompletion();
            // Takes the token returned by the entry call, so the two calls are paired around the
            // conversion.
            XenoCode.User.Profile.Profile.OnExit(profileToken);
        }
    }
}
