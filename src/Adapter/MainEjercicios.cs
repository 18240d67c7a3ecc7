/*
 * Launcher activity that lets the user pick a muscle group from a spinner and lists four hardcoded
 * exercises for it. OnCreate sets the layout, action bar and views, allocates every list and
 * subscribes the selection handler, and only then calls LoadConnection to fill the six spinner
 * entries. Each selection clears all exercise lists, rebuilds the one matching the position and
 * hands it to a new adapter on the list view. These lists are fields shared with the adapters by
 * reference. LoadList is an alternative spinner source that reads names through the SQLite
 * connection in db.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Widget;
using Android.Views;
using System;
using System.Collections;
using System.Collections.Generic;


namespace ProyectoFinal.Adapter
{
    /// <summary>
    /// MainLauncher makes this the entry activity. The screen is locked to portrait, and
    /// ConfigChanges.Orientation asks Android to deliver orientation changes to this instance
    /// instead of restarting it, so the filled lists stay in place.
    /// </summary>
    [Activity(Label = "MainEjercicios", MainLauncher = true, ConfigurationChanges = ConfigChanges.Orientation, ScreenOrientation = ScreenOrientation.Portrait)]
    public class MainEjercicios : Activity
    {
        /// <summary>
        /// Used only by LoadList, and set to null on every spinner selection, so LoadList needs it
        /// assigned to an open connection before being called.
        /// </summary>
        SQLite.SQLiteConnection db;
        ListView lsveje;
        Spinner spn1;
        /// <summary>
        /// lst44 holds the six spinner categories. lst45 and lst47 through lst51 each back one
        /// category's exercise list, matching spinner positions 0, 1, 2, 3, 4 and 5 in that order.
        /// </summary>
        List<Ejercicio1> lst44;
        List<Ejemplo3> lst45;
        List<Ejercicio2> lst46;
        List<Ejemplo4> lst47;
        List<Ejemplo5> lst48;
        List<Ejemplo6> lst49;
        List<Ejemplo7> lst50;
        List<Ejemplo8> lst51;
        int x, x1 = 1, x2 = 2, x3 = 3;
        /// <summary>
        /// Written only by LoadList, with the names read from the database.
        /// </summary>
        string[] arr;

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            // Create your application here
            SetContentView(Resource.Layout.ejerciciosPrueba);

            // Turns on the action-bar home/up control; taps on it reach OnOptionsItemSelected as
            // Android.Resource.Id.Home.
            ActionBar.SetHomeButtonEnabled(true);
            ActionBar.SetDisplayHomeAsUpEnabled(true);
            ActionBar.SetIcon(Resource.Drawable.Logo);
            ActionBar.SetTitle(Resource.String.actionb);

            // FindViewById returns null if ejerciciosPrueba lacks these ids, and the ItemSelected
            // subscription below would then throw NullReferenceException.
            lsveje = FindViewById<ListView>(Resource.Id.lista);
            spn1 = FindViewById<Spinner>(Resource.Id.spin1);

            // The lists must exist before LoadConnection and before any selection event, since
            // both add to them without null checks.
            lst44 = new List<Ejercicio1>();
            lst45 = new List<Ejemplo3>();
            lst46 = new List<Ejercicio2>();
            lst47 = new List<Ejemplo4>();
            lst48 = new List<Ejemplo5>();
            lst49 = new List<Ejemplo6>();
            lst50 = new List<Ejemplo7>();
            lst51 = new List<Ejemplo8>();


            // Subscribing before LoadConnection matters. Once the spinner gets its adapter, it
            // reports its initial selection of position 0, which fills the first category without
            // a user tap.
            spn1.ItemSelected += Spn1_ItemSelected;

            LoadConnection();
        }

        private void Spn1_ItemSelected(object sender, AdapterView.ItemSelectedEventArgs e)
        {
            // position indexes lst44, so 0 is the first category LoadConnection added and 5 the
            // last.
            int position = e.Position;

            // Clearing first keeps a reselection from appending a second set of four entries.
            // lst44 is left alone because it feeds the spinner itself.
            lst45.Clear();
            lst47.Clear();
            lst48.Clear();
            lst49.Clear();
            lst50.Clear();
            lst51.Clear();


            db = null;


            // With six spinner entries, each reachable position from 0 to 5 matches exactly one of
            // these independent if blocks.
            if (position == 0)
            {
                // The first entry is built with property setters and the next three with object
                // initializers; both give the same four fields. Imagen and Imagen2 are drawable
                // resource ids for the row's two image views.
                Ejemplo3 a = new Ejemplo3();
                a.Imagen = Resource.Drawable.ej13;
                a.Imagen2 = Resource.Drawable.ab7;
                a.Nombre = "Apertura con mancuernas en banco inclinado";
                // Each \n in Rutina starts a new line in the text view that AdapterEjercicio2
                // fills with it.
                a.Rutina = "Ejecución:\n\rSiéntate en un banco inclinado, con mancuernas a altura de pecho. \n\rAgarra las mancuernas con las palmas giradas hacia adentro. \n\rLevanta las mancuernas, intentando juntarlas sin tocar cuando los brazos estén completamente extendidos. \n\rRegresa lentamente a la posición inicial. ";
                lst45.Add(a);
                lst45.Add(new Ejemplo3 { Nombre = "Aperturas inclinadas con mancuernas en supinación ", Rutina = "Ejecución:\n\rSiéntate en un banco inclinado, con mancuernas a altura de pecho. \n\rAgarra las mancuernas con las palmas giradas al frente. \n\rLevanta las mancuernas, intentando juntarlas sin tocar cuando los brazos estén completamente extendidos. \n\rRegresa lentamente a la posición inicial. ", Imagen = Resource.Drawable.ej15, Imagen2 = Resource.Drawable.ab5, });
                lst45.Add(new Ejemplo3 { Nombre = "Press de banca al cuello", Rutina = "Ejecución Del Press \n\rsobre un banco horizontal con soportes, dejaremos los brazos perfectamente encajados por los codos. \n\rEn esta posición, descender la barra hasta la base del cuello flexionando brazos. subir la barra en vertical hasta el punto de partida. \n\rRegresa lentamente a la posición inicial. ", Imagen = Resource.Drawable.ej14, Imagen2 = Resource.Drawable.ab8, });
                lst45.Add(new Ejemplo3 { Nombre = "Press de banca con barra y agarre cerrado", Rutina = "sobre un banco horizontal con soportes, dejaremos los brazos perfectamente encajados por los codos. \n\rEn esta posición, descender la barra hasta  el pecho flexionando brazos. Subir la barra en vertical hasta el punto de partida. ", Imagen = Resource.Drawable.ej16, Imagen2 = Resource.Drawable.ab6, });

                // A new adapter is assigned instead of notifying the old one. This adapter holds
                // lst45 itself, so clearing lst45 on the next selection also empties what it
                // reports until it is replaced.
                lsveje.Adapter = new AdapterEjercicio2(this, lst45);
            }
            if (position == 1)
            {
                // Example: the second spinner entry gives position 1. All six lists are cleared,
                // four Ejemplo4 rows are added to lst47, and the new adapter's Count reports 4.
                Ejemplo4 a = new Ejemplo4();
                a.Imagen = Resource.Drawable.ej9;
                a.Nombre = "Encogimientos mano a pierna con peso";
                a.Imagen2 = Resource.Drawable.ab2;
                a.Rutina = " Ejecución Del encogimiento \n\rIniciamos con los brazos y piernas perfectamente extendidos \n\rEn esta posición, flexionaremos con una pesa en la  mano hasta tocar la espinilla de la pierna del mismo lado  ";
                lst47.Add(a);
                lst47.Add(new Ejemplo4 { Nombre = "Elevaciones de cadera con rodillas dobladas", Rutina = " Ejecución de las elevaciones \n\rIniciamos con los brazos a un costado y piernas fleccionadas \n\rEn esta posición, flexionaremos con una pesa en la  mano hasta tocar la espinilla de la pierna del mismo lado  ", Imagen = Resource.Drawable.ej4, Imagen2 = Resource.Drawable.ab3 });
                lst47.Add(new Ejemplo4 { Nombre = "Elevaciones de piernas colgado", Rutina = " Ejecución de las elevaciones \n\rColgados de una barra alineando los brazos a los hombros \n\relevar las piernas intentando “bajar” los hombros haciendo presión hacia abajo con los brazos.", Imagen = Resource.Drawable.ej10, Imagen2 = Resource.Drawable.ab11 });
                lst47.Add(new Ejemplo4 { Nombre = "Encogimientos en banco declinado", Rutina = " sobre un banco horizontal con soportes, dejaremos los brazos perfectamente encajados por los codos. \n\rEn esta posición, descender la barra hasta  el pecho flexionando brazos. Subir la barra en vertical hasta el punto de partida. ", Imagen = Resource.Drawable.ej2, Imagen2 = Resource.Drawable.ab4 });

                // AdapterEjercicio3 binds the same four fields from lst47 into the shared
                // referencias layout.
                lsveje.Adapter = new AdapterEjercicio3(this, lst47);
            }

            // Position 2 is ESPALDA.
            if (position == 2)
            {
                // Same pattern for position 2: one entry built with setters plus three initializer
                // entries, all added to lst48.
                Ejemplo5 a = new Ejemplo5();
                a.Imagen = Resource.Drawable.ej8;
                a.Nombre = "Ejecución De Las Dominadas";
                a.Imagen2 = Resource.Drawable.ej7;
                a.Rutina = " con una barra horizontal , manos separadas unos 20 centímetros más que la anchura de los hombros. \n\r Extiende los brazos por completo y relaja los hombros para que los dorsales queden totalmente estirados para elevarte hacia la barra. ";
                lst48.Add(a);

                lst48.Add(new Ejemplo5 { Nombre = "Remo con barra", Rutina = " Incline el pecho hacia adelante en un ángulo de unos 45º con las caderas, \n\r agarrando la barra con una distancia igual a los hombros y con palmas hacia abajo. \n\r Eleve la barra hasta que toque la parte inferior del pecho, manteniendo la columna vertebral recta y las rodillas ligeramente flexionadas. Baje la barra lentamente hasta volver a la posición inicial. ", Imagen = Resource.Drawable.ej6, Imagen2 = Resource.Drawable.ej17 });
                lst48.Add(new Ejemplo5 { Nombre = "barra de pie", Rutina = " Con barra libre y carga moderada. Apoyaremos la barra sobre nuestro trapecio. \n\r Desde una posición totalmente vertical y con elabdomen controlando la postura comenzaremos a flexionar la cadera y ligeramente las rodillas inclinando el cuerpo hacia delante. ", Imagen = Resource.Drawable.ej18, Imagen2 = Resource.Drawable.ej19 });

                lst48.Add(new Ejemplo5 { Nombre = "Remo mancuerna a una mano", Rutina = " Sujete una mancuerna con la palma de la mano hacia adentro, la otra debe descansar sobre el banco, al igual que la rodilla opuesta al brazo que realiza el ejercicio. \n\r  Mantenga la columna vertebral recta \n\r Empuje la mancuerna de forma vertical en dirección al pecho y elevando el codo hasta la altura de la espalda. ", Imagen = Resource.Drawable.ej20, Imagen2 = Resource.Drawable.ej21 });

                // Replaces whatever adapter the previous category left on the list view.
                lsveje.Adapter = new AdapterEjercicio4(this, lst48);
            }

            if (position == 3)
            {
                // Position 3 fills lst49 with four Ejemplo6 rows.
                Ejemplo6 a = new Ejemplo6();
                a.Imagen = Resource.Drawable.ej3;
                a.Imagen2 = Resource.Drawable.ab;
                a.Nombre = "Aperturas invertidas en contractora";
                a.Rutina = " El pecho debe estar en contacto con el soporte del aparato durante todo el ejercicio.\n\r  lleva los brazos atrás todo lo posible. \n\r   Los codos deben finalizar bastante por detrás de la espalda. ";
                lst49.Add(a);

                lst49.Add(new Ejemplo6 { Nombre = "Elevaciones frontales con barra", Rutina = "En posición recta \n\r agarrando la barra con una distancia igual a los hombros y con palmas hacia abajo. \n\r Eleve la barra hasta la altura del pecho, manteniendo la columna vertebral recta y las rodillas ligeramente flexionadas. Baje la barra lentamente hasta volver a la posición inicial. ", Imagen = Resource.Drawable.ej1, Imagen2 = Resource.Drawable.ej22 });
                lst49.Add(new Ejemplo6 { Nombre = "Elevaciones frontales con disco", Rutina = "En posición recta \n\r agarrando el disco con una distancia igual a los hombros y con palmas hacia abajo. \n\r eleve el disco  hasta la altura del pecho, manteniendo la columna vertebral recta y las rodillas ligeramente flexionadas. Baje el disco lentamente hasta volver a la posición inicial. ", Imagen = Resource.Drawable.ej23, Imagen2 = Resource.Drawable.ej24 });
                lst49.Add(new Ejemplo6 { Nombre = "Elevaciones frontales con mancuerna", Rutina = "En posición recta \n\r agarrando la mancuerna con una distancia igual a los hombros y con palmas hacia abajo. \n\r eleve la mancuerna   hasta la altura del pecho, manteniendo la columna vertebral recta y las rodillas ligeramente flexionadas. Baje la mancuerna lentamente hasta volver a la posición inicial. ", Imagen = Resource.Drawable.ej25, Imagen2 = Resource.Drawable.ej26 });

                // AdapterEjercicio5 reads lst49 by reference, so it shows these four rows until
                // the next selection clears them.
                lsveje.Adapter = new AdapterEjercicio5(this, lst49);
            }
            if (position == 4)
            {
                // Position 4 fills lst50 with four Ejemplo7 rows.
                Ejemplo7 a = new Ejemplo7();
                a.Imagen = Resource.Drawable.pier3;
                a.Imagen2 = Resource.Drawable.pijer4;
                a.Nombre = "Sentadilla con barra";
                a.Rutina = "  De pie, apoye la barra en los hombros. pies separados al ancho de los hombros. \n\r Flexione lentamente las rodillas hasta que los muslos y el gemelo formen más o menos un ángulo de 90º. \n\r Estire las piernas para regresar a la posición inicial.";
                lst50.Add(a);

                lst50.Add(new Ejemplo7 { Nombre = "Extensiones en máquina", Rutina = "  Sentado en la maquina con la espalda recta y piernas en un angulo de 90 º. \n\r Estira lentamente las rodillas hasta que formen  un ángulo de 180º. \n\r Doble las piernas para regresar a la posición inicial.", Imagen = Resource.Drawable.pj1, Imagen2 = Resource.Drawable.pj2 });
                lst50.Add(new Ejemplo7 { Nombre = "Subir escalón con mancuernas", Rutina = "  De pie, frente a un escalon apoye un pie\n\r eleve de manera rapida  \n\rbaje y eleve con el otro pie.", Imagen = Resource.Drawable.ej11, Imagen2 = Resource.Drawable.pijer7 });
                lst50.Add(new Ejemplo7 { Nombre = "Zancadas con barra", Rutina = "  De pie, apoye la barra en los hombros. pies separados al ancho de los hombros. \n\r Flexione lentamente una rodilla hasta que los muslos y el gemelo formen más o menos un ángulo de 90º. \n\r Estire las piernas para regresar a la posición inicial. \n\r y haga lo mismo con la otra pierna al frente. ", Imagen = Resource.Drawable.pj5, Imagen2 = Resource.Drawable.pj6 });

                // AdapterEjercicio6 takes lst50 by reference.
                lsveje.Adapter = new AdapterEjercicio6(this, lst50);
            }

            if (position == 5)
            {
                // Position 5, the last spinner entry, fills lst51. AdapterEjercicio7 reads Nombre,
                // Rutina, Imagen and Imagen2 from each of its rows.
                Ejemplo8 a = new Ejemplo8();
                a.Imagen = Resource.Drawable.br1;
                a.Imagen2 = Resource.Drawable.br2;
                a.Nombre = "Curl con barra";
                a.Rutina = " De pie, sujetando una barra con el agarre a la anchura de los hombros y los brazos extendidos hacia abajo, palmas arriba \n\r  contraer los bíceps para elevar la barra. \n\r Lentamente, bajar el peso a la posición de inicio. ";
                lst51.Add(a);

                lst51.Add(new Ejemplo8 { Nombre = "Flexiones con manos juntas", Rutina = " recostado boca abajo con las palmas a la anchura de los hombros \n\r  elevar lentamente estirando los brazos por completo \n\r Lentamente, desdoblar los brazos a la posición de inicio. ", Imagen = Resource.Drawable.br5, Imagen2 = Resource.Drawable.br6 });
                lst51.Add(new Ejemplo8 { Nombre = "Press de banca agarre cerrado", Rutina = " Manteniendo los codos en línea con el cuerpo, bajar lentamente la barra a la porción inferior de los pectorales flexionando los brazos. \n\r Cuando ésta toque al pecho, subir a la posición de inicio. ", Imagen = Resource.Drawable.eje27, Imagen2 = Resource.Drawable.eje28 });
                lst51.Add(new Ejemplo8 { Nombre = "Curls invertidos con mancuernas de pie", Rutina = " De pie, sujetando las mancuernas con el agarre a la anchura de los hombros y los brazos extendidos hacia abajo, palmas hacia adentro \n\r  contraer los bíceps para elevar la barra. A la altura del pecho\n\r Lentamente, bajar el peso a la posición de inicio. ", Imagen = Resource.Drawable.br7, Imagen2 = Resource.Drawable.br8 });

                // Assigned last, after all four rows are in lst51, so the first layout pass
                // already sees Count 4.
                lsveje.Adapter = new AdapterEjercicio7(this, lst51);
            }


        }
        /// <summary>
        /// Inflates the Opciones menu resource into the action bar, then returns the base result.
        /// </summary>
        public override bool OnCreateOptionsMenu(IMenu menu)
            {
                MenuInflater.Inflate(Resource.Menu.Opciones, menu);
                return base.OnCreateOptionsMenu(menu);
            }

            public override bool OnOptionsItemSelected(IMenuItem item)
            {
                // Only the home/up item is handled here: it finishes this activity and returns
                // true to mark the event consumed. Any other item falls through to the base
                // implementation.
                switch (item.ItemId)
                {

                case Android.Resource.Id.Home:
                    Finish();
                    return true;
                   
            }

                return base.OnOptionsItemSelected(item);
            }

            /// <summary>
            /// Appends the six category names to lst44 without clearing it, so a second call would
            /// list each category twice. The spinner adapter is set after all six are added.
            /// </summary>
            public void LoadConnection()
            {

                lst44.Add(new Ejercicio1 { NNombre = "PECHO" });
                lst44.Add(new Ejercicio1 { NNombre = "ABDOMEN" });
                lst44.Add(new Ejercicio1 { NNombre = "ESPALDA", });
                lst44.Add(new Ejercicio1 { NNombre = "HOMBROS", });
                lst44.Add(new Ejercicio1 { NNombre = "PIERNA", });
                lst44.Add(new Ejercicio1 { NNombre = "BRAZO" });

                // The adapter holds lst44 by reference, so the spinner's positions follow the
                // order of the Add calls above.
                spn1.Adapter = new AdapterEjercicio1(this, lst44);

            }

            /// <summary>
            /// Alternative spinner source. It reads every Ejercicio1 row through db, so db must
            /// hold an open connection to a database with that table. It then replaces the
            /// AdapterEjercicio1 with a stock ArrayAdapter of the names.
            /// </summary>
            public void LoadList()
            {
                var pp = db.Table<Ejercicio1>();
                ArrayList lst = new ArrayList();
                foreach (var i in pp)
                {
                    lst.Add(i.NNombre);
                }

                // ToArray(typeof(string)) builds a typed string array, which the cast needs; a
                // plain ToArray() would return object[] and the cast would throw
                // InvalidCastException.
                arr = (string[])lst.ToArray(typeof(string));

                // SimpleSpinnerItem draws the closed spinner and SimpleSpinnerDropDownItem draws
                // each row of the open list. An empty table gives a spinner with no entries.
                ArrayAdapter adapter2 = new ArrayAdapter<string>(this, Android.Resource.Layout.SimpleSpinnerItem, arr);
                adapter2.SetDropDownViewResource(Android.Resource.Layout.SimpleSpinnerDropDownItem);
                spn1.Adapter = adapter2;
            }
        }
    }
