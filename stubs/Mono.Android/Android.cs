// Stand-in for Xamarin.Android's Mono.Android: Android's own resource ids (with Android's values),
// Android.OS, Android.Runtime, and the least of Android.Util and Android.Database that lets the
// app's using directives compile.
using System;

namespace Android
{
    public sealed class Resource
    {
        public sealed class Id
        {
            public const int Content = 0x01020002;
            public const int Home = 0x0102002c;
        }

        public sealed class Layout
        {
            public const int SimpleSpinnerItem = 0x01090008;
            public const int SimpleSpinnerDropDownItem = 0x01090009;
        }
    }
}

namespace Android.OS
{
    public sealed class Bundle
    {
    }
}

namespace Android.Runtime
{
    /// <summary>
    /// Names the app's generated Resource class.
    /// </summary>
    [AttributeUsage(AttributeTargets.Assembly)]
    public sealed class ResourceDesignerAttribute : Attribute
    {
        public ResourceDesignerAttribute(string fullName)
        {
            FullName = fullName;
        }

        public string FullName { get; }
        public bool IsApplication { get; set; }
    }
}

namespace Android.Util
{
    public static class Log
    {
    }
}

namespace Android.Database
{
    public abstract class DataSetObserver
    {
    }
}
