// Replacement helper of the jelly toggle library: reads colour, dimension and integer resources (Resources/values/*.xml) for its setXxxRes(int) setters.
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Android.Content;
using Android.Content.Res;
using AndroidHost;

namespace JavaLibraries.Jellytogglebutton
{
    internal static class ResourceValues
    {
        /// <summary>The value of the resource id of a kind ("Color" with element "color", ...),
        /// following references to other resources.</summary>
        static string Raw(string kind, string element, int id)
        {
            string name = AppResources.NameOf(kind, id) ?? throw new Resources.NotFoundException(kind + " resource ID #0x" + id.ToString("x"));
            return Lookup(element, name) ?? throw new Resources.NotFoundException(kind + " resource " + name);
        }

        static string Lookup(string element, string name)
        {
            string folder = Path.Combine(AppResources.BaseDirectory, "Resources", "values");
            if (!Directory.Exists(folder))
            {
                return null;
            }
            foreach (string file in Directory.GetFiles(folder, "*.xml"))
            {
                XElement found = XDocument.Load(file).Root?.Elements()
                    .FirstOrDefault(e => (string)e.Attribute("name") == name
                        && (e.Name.LocalName == element || (e.Name.LocalName == "item" && (string)e.Attribute("type") == element)));
                if (found != null)
                {
                    string value = found.Value.Trim();
                    var reference = AppResources.ParseReference(value);
                    return reference == null ? value : Lookup(reference.Value.Kind, reference.Value.Name);
                }
            }
            return null;
        }

        public static int Color(int id) => Android.Graphics.Color.ParseColor(Raw("Color", "color", id)).Argb;

        public static int Integer(int id) => int.Parse(Raw("Integer", "integer", id), CultureInfo.InvariantCulture);

        /// <summary>A dimension in pixels ("12dp", "14sp", "3px").</summary>
        public static float Dimension(Context context, int id)
        {
            string value = Raw("Dimension", "dimen", id);
            string number = new string(value.TakeWhile(c => char.IsDigit(c) || c == '.' || c == '-').ToArray());
            float amount = float.Parse(number, CultureInfo.InvariantCulture);
            var metrics = (context?.Resources ?? throw new ArgumentNullException(nameof(context))).DisplayMetrics;
            string unit = value.Substring(number.Length).Trim();
            // Any unit other than dp, dip or sp, including pt, in and mm, comes back as the bare
            // number here. Android's getDimension converts pt, in and mm to pixels through the
            // screen's xdpi, so "1in" gives 1 here rather than xdpi pixels.
            return unit == "dp" || unit == "dip" ? amount * metrics.Density : unit == "sp" ? amount * metrics.ScaledDensity : amount;
        }

        /// <summary>A fractional value given as a dimension or float item (ratios).</summary>
        public static float Float(int id)
        {
            string value = Raw("Dimension", "dimen", id);
            string number = new string(value.TakeWhile(c => char.IsDigit(c) || c == '.' || c == '-').ToArray());
            return float.Parse(number, CultureInfo.InvariantCulture);
        }
    }
}
