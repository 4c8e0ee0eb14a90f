/*
 * Loads the program's icon and tooltip image from embedded manifest resources on first access and
 * caches each in a static field, so later reads return the same object.
 */
namespace GardeVo.Properties {
    using System.Drawing;
    
    
    /// <summary>
    /// Images of the program, embedded from the Resources folder (blank placeholders).
    /// </summary>
    internal class Resources {
        
        private static Icon icon32;
        
        private static Image tooltipImage;
        
        internal static Icon Icon32 {
            get {
                if (icon32 == null) {
                    // GetManifestResourceStream returns null when this name matches no embedded
                    // resource.
                    icon32 = new Icon(typeof(Resources).Assembly.GetManifestResourceStream("GardeVo.Resources.Icon32.ico"));
                }
                return icon32;
            }
        }
        
        internal static Image tooltip {
            get {
                if (tooltipImage == null) {
                    tooltipImage = Image.FromStream(typeof(Resources).Assembly.GetManifestResourceStream("GardeVo.Resources.tooltip.png"));
                }
                return tooltipImage;
            }
        }
    }
}
