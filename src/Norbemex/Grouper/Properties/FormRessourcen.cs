using System;
using System.ComponentModel;
using System.Globalization;
using System.Resources;

namespace Norbemex.Grouper.Properties
{
    /// <summary>
    /// The designer resources of the forms (*.resx: icons, images, cell styles) did not come with
    /// the source, so the assembly holds none. Used in place of ComponentResourceManager: a
    /// missing resource set gives null (the control keeps its default) instead of
    /// MissingManifestResourceException; resources that are present are read as usual.
    /// </summary>
    public class FormRessourcen : ComponentResourceManager
    {
        public FormRessourcen(Type typ) : base(typ)
        {
        }

        public override object GetObject(string name)
        {
            return GetObject(name, null);
        }

        public override object GetObject(string name, CultureInfo culture)
        {
            try
            {
                return base.GetObject(name, culture);
            }
            catch (MissingManifestResourceException)
            {
                return null;
            }
        }

        public override string GetString(string name)
        {
            return GetString(name, null);
        }

        public override string GetString(string name, CultureInfo culture)
        {
            try
            {
                return base.GetString(name, culture);
            }
            catch (MissingManifestResourceException)
            {
                return null;
            }
        }

        public override void ApplyResources(object value, string objectName, CultureInfo culture)
        {
            try
            {
                base.ApplyResources(value, objectName, culture);
            }
            catch (MissingManifestResourceException)
            {
            }
        }
    }
}
