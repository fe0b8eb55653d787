// Strongly typed access to Properties/Resources.resx, in the shape the resource designer
// generates, with only the members the module uses.
namespace SelroTro.Kontrahenci.Properties
{
    internal static class Resources
    {
        private static System.Resources.ResourceManager resourceMan;

        internal static System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new System.Resources.ResourceManager("SelroTro.Kontrahenci.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        /// <summary>The advanced-filter button's image while no advanced filter is set.</summary>
        internal static System.Drawing.Bitmap filtr2
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("filtr2"); }
        }

        /// <summary>The advanced-filter button's image while an advanced filter is set.</summary>
        internal static System.Drawing.Bitmap filtr3
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("filtr3"); }
        }
    }
}
