// What Xamarin.Android's build generates from Resources/; that build cannot run here, so the file is
// checked in. One constant for each resource the app uses, in the ranges aapt gives them.
[assembly: global::Android.Runtime.ResourceDesigner("ProyectoFinal.Resource", IsApplication = true)]

namespace ProyectoFinal
{
    public partial class Resource
    {
        public partial class Drawable
        {
            public const int Logo = 0x7f020000;
            public const int ab = 0x7f020001;
            public const int ab11 = 0x7f020002;
            public const int ab2 = 0x7f020003;
            public const int ab3 = 0x7f020004;
            public const int ab4 = 0x7f020005;
            public const int ab5 = 0x7f020006;
            public const int ab6 = 0x7f020007;
            public const int ab7 = 0x7f020008;
            public const int ab8 = 0x7f020009;
            public const int br1 = 0x7f02000a;
            public const int br2 = 0x7f02000b;
            public const int br5 = 0x7f02000c;
            public const int br6 = 0x7f02000d;
            public const int br7 = 0x7f02000e;
            public const int br8 = 0x7f02000f;
            public const int ej1 = 0x7f020010;
            public const int ej10 = 0x7f020011;
            public const int ej11 = 0x7f020012;
            public const int ej13 = 0x7f020013;
            public const int ej14 = 0x7f020014;
            public const int ej15 = 0x7f020015;
            public const int ej16 = 0x7f020016;
            public const int ej17 = 0x7f020017;
            public const int ej18 = 0x7f020018;
            public const int ej19 = 0x7f020019;
            public const int ej2 = 0x7f02001a;
            public const int ej20 = 0x7f02001b;
            public const int ej21 = 0x7f02001c;
            public const int ej22 = 0x7f02001d;
            public const int ej23 = 0x7f02001e;
            public const int ej24 = 0x7f02001f;
            public const int ej25 = 0x7f020020;
            public const int ej26 = 0x7f020021;
            public const int ej3 = 0x7f020022;
            public const int ej4 = 0x7f020023;
            public const int ej6 = 0x7f020024;
            public const int ej7 = 0x7f020025;
            public const int ej8 = 0x7f020026;
            public const int ej9 = 0x7f020027;
            public const int eje27 = 0x7f020028;
            public const int eje28 = 0x7f020029;
            public const int pier3 = 0x7f02002a;
            public const int pijer4 = 0x7f02002b;
            public const int pijer7 = 0x7f02002c;
            public const int pj1 = 0x7f02002d;
            public const int pj2 = 0x7f02002e;
            public const int pj5 = 0x7f02002f;
            public const int pj6 = 0x7f020030;
        }

        public partial class Layout
        {
            public const int ejerciciosPrueba = 0x7f030000;
            public const int ListItemSpinner = 0x7f030001;
            public const int referencias = 0x7f030002;
            public const int modeloHorizontal = 0x7f030003;
            public const int ListItemPeso = 0x7f030004;
        }

        public partial class Menu
        {
            public const int Opciones = 0x7f040000;
        }

        public partial class String
        {
            public const int actionb = 0x7f050000;
        }

        public partial class Id
        {
            public const int spin1 = 0x7f060000;
            public const int lista = 0x7f060001;
            public const int spintx1 = 0x7f060002;
            public const int spintx2 = 0x7f060003;
            public const int spinImage1 = 0x7f060004;
            public const int spinImage2 = 0x7f060005;
            public const int txtHorizontal = 0x7f060006;
            public const int ImageViewHorizontal = 0x7f060007;
            public const int txt1Peso = 0x7f060008;
            public const int txtPeso1 = 0x7f060009;
            public const int txtPeso2 = 0x7f06000a;
        }
    }
}
