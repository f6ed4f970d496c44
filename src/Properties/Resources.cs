namespace MireLor.Properties
{
    /// <summary>
    /// The program's resources. spectrum.ico is a blank placeholder icon embedded in the assembly.
    /// </summary>
    internal static class Resources
    {
        internal static System.Drawing.Icon spectrum_ico
        {
            get { return new System.Drawing.Icon(typeof(Resources).Assembly.GetManifestResourceStream("MireLor.Properties.spectrum.ico")); }
        }
    }
}
