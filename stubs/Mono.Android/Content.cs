// Stand-in for Xamarin.Android's Mono.Android (Android.Content, Android.Content.Res,
// Android.Content.PM): the context and the app's resources, read as an APK carries them.
using System;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Android.Content.Res;
using Android.Runtime;

namespace Android.Content
{
    public abstract class Context
    {
        Resources resources;

        public Resources Resources => resources ??= new Resources(GetType().Assembly);
    }
}

namespace Android.Content.PM
{
    [Flags]
    public enum ConfigChanges
    {
        Orientation = 0x80,
    }

    public enum ScreenOrientation
    {
        Portrait = 1,
    }
}

namespace Android.Content.Res
{
    /// <summary>
    /// Names come from the app's Resource class, named by its [assembly: ResourceDesigner]; the
    /// files (layout/x.xml, values/y.xml...) are embedded in the app's assembly.
    /// </summary>
    public class Resources
    {
        static readonly XNamespace AndroidNs = "http://schemas.android.com/apk/res/android";
        readonly Assembly app;
        readonly Type designer;

        internal Resources(Assembly app)
        {
            this.app = app;
            designer = app.GetType(app.GetCustomAttribute<ResourceDesignerAttribute>().FullName, true);
        }

        public int GetIdentifier(string name, string defType, string defPackage)
        {
            var field = designer.GetNestedTypes().FirstOrDefault(t => t.Name.ToLowerInvariant() == defType)?.GetField(name);
            return field == null ? 0 : (int)field.GetRawConstantValue();
        }

        public string GetResourceEntryName(int resid) => Field(resid).Name;

        public string GetResourceTypeName(int resid) => Field(resid).DeclaringType.Name.ToLowerInvariant();

        public string GetString(int id)
        {
            var name = GetResourceEntryName(id);
            var value = app.GetManifestResourceNames().Where(file => file.StartsWith("values/"))
                .SelectMany(file => Load(file).Elements("string"))
                .FirstOrDefault(element => (string)element.Attribute("name") == name);
            return value?.Value ?? throw new NotFoundException($"String resource ID #0x{id:x}");
        }

        /// <summary>
        /// The root element of a layout or menu file.
        /// </summary>
        internal XElement Open(int id) => Load(GetResourceTypeName(id) + "/" + GetResourceEntryName(id) + ".xml");

        /// <summary>
        /// The app's id for an element's android:id="@+id/name", or 0 where it has none.
        /// </summary>
        internal int IdOf(XElement element)
        {
            var id = Attribute(element, "id");
            return id == null ? 0 : GetIdentifier(id.Substring(id.IndexOf('/') + 1), "id", null);
        }

        internal static string Attribute(XElement element, string name) => (string)element.Attribute(AndroidNs + name);

        XElement Load(string file)
        {
            using var stream = app.GetManifestResourceStream(file) ?? throw new NotFoundException("File res/" + file + " not found");
            return XDocument.Load(stream).Root;
        }

        FieldInfo Field(int resid) =>
            designer.GetNestedTypes().SelectMany(t => t.GetFields()).FirstOrDefault(f => f.IsLiteral && (int)f.GetRawConstantValue() == resid)
            ?? throw new NotFoundException($"Resource ID #0x{resid:x}");

        public class NotFoundException : Exception
        {
            public NotFoundException(string name) : base(name)
            {
            }
        }
    }
}
