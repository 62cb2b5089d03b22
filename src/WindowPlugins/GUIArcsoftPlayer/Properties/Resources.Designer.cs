namespace WindowPlugins.ArcsoftPlayer.Properties
{
    internal class Resources
    {
        private static readonly System.Resources.ResourceManager resourceManager =
            new System.Resources.ResourceManager("WindowPlugins.ArcsoftPlayer.Properties.Resources", typeof(Resources).Assembly);

        internal static System.Drawing.Bitmap logo
        {
            get { return (System.Drawing.Bitmap)resourceManager.GetObject("logo"); }
        }
    }
}
