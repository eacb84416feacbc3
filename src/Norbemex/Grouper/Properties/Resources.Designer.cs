// The project's images and icons (Resources.resx) did not come with the source: every image here is a
// blank 16x16 placeholder. Each carries one marker pixel from its name, so that code comparing images
// pixel by pixel (Funktionen.CompareBitmapsFast) still tells them apart.
namespace Norbemex.Grouper.Properties
{
    using System.Collections.Generic;
    using System.Drawing;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources
    {
        private static readonly Dictionary<string, Bitmap> bilder = new Dictionary<string, Bitmap>();

        internal Resources()
        {
        }

        private static Bitmap Platzhalter(string name)
        {
            lock (bilder)
            {
                Bitmap bild;
                if (!bilder.TryGetValue(name, out bild))
                {
                    bild = new Bitmap(16, 16);
                    int hash = 17;
                    foreach (char c in name)
                        hash = unchecked(hash * 31 + c);
                    bild.SetPixel(0, 0, Color.FromArgb(255, (hash >> 16) & 0xFF, (hash >> 8) & 0xFF, hash & 0xFF));
                    bilder[name] = bild;
                }
                return bild;
            }
        }

        internal static Bitmap Ccl_Blau_1
        {
            get { return Platzhalter("Ccl_Blau_1"); }
        }

        internal static Bitmap Ccl_Blau_2
        {
            get { return Platzhalter("Ccl_Blau_2"); }
        }

        internal static Bitmap Ccl_Blau_3
        {
            get { return Platzhalter("Ccl_Blau_3"); }
        }

        internal static Bitmap Ccl_Blau_4
        {
            get { return Platzhalter("Ccl_Blau_4"); }
        }

        internal static Bitmap Ccl_Gelb_1
        {
            get { return Platzhalter("Ccl_Gelb_1"); }
        }

        internal static Bitmap Ccl_Gelb_2
        {
            get { return Platzhalter("Ccl_Gelb_2"); }
        }

        internal static Bitmap Ccl_Gelb_3
        {
            get { return Platzhalter("Ccl_Gelb_3"); }
        }

        internal static Bitmap Ccl_Gelb_4
        {
            get { return Platzhalter("Ccl_Gelb_4"); }
        }

        internal static Bitmap Down10x11
        {
            get { return Platzhalter("Down10x11"); }
        }

        internal static Bitmap Editor
        {
            get { return Platzhalter("Editor"); }
        }

        internal static Bitmap Empty
        {
            get { return Platzhalter("Empty"); }
        }

        internal static Bitmap Logo_GetDRG
        {
            get { return Platzhalter("Logo_GetDRG"); }
        }

        internal static Bitmap Logo_GetDRG_KT
        {
            get { return Platzhalter("Logo_GetDRG_KT"); }
        }

        internal static Bitmap Logo_GetDRG_KT_PLUS
        {
            get { return Platzhalter("Logo_GetDRG_KT_PLUS"); }
        }

        internal static Bitmap Logo_GetPEPP
        {
            get { return Platzhalter("Logo_GetPEPP"); }
        }

        internal static Bitmap Logo_P21Info
        {
            get { return Platzhalter("Logo_P21Info"); }
        }

        internal static Bitmap Pixel
        {
            get { return Platzhalter("Pixel"); }
        }

        internal static Bitmap Punkt_Blau
        {
            get { return Platzhalter("Punkt_Blau"); }
        }

        internal static Bitmap Punkt_DBlau_Rot
        {
            get { return Platzhalter("Punkt_DBlau_Rot"); }
        }

        internal static Bitmap Punkt_Gelb
        {
            get { return Platzhalter("Punkt_Gelb"); }
        }

        internal static Bitmap Punkt_Gruen
        {
            get { return Platzhalter("Punkt_Gruen"); }
        }

        internal static Bitmap Punkt_Gruen_Rot
        {
            get { return Platzhalter("Punkt_Gruen_Rot"); }
        }

        internal static Bitmap Punkt_Orange
        {
            get { return Platzhalter("Punkt_Orange"); }
        }

        internal static Bitmap Punkt_Orange_Rot
        {
            get { return Platzhalter("Punkt_Orange_Rot"); }
        }

        internal static Bitmap Punkt_Rot
        {
            get { return Platzhalter("Punkt_Rot"); }
        }

        internal static Bitmap Punkt_Rot_Blau
        {
            get { return Platzhalter("Punkt_Rot_Blau"); }
        }

        internal static Bitmap Punkt_Tuerkis
        {
            get { return Platzhalter("Punkt_Tuerkis"); }
        }

        internal static Bitmap Punkt_Violette
        {
            get { return Platzhalter("Punkt_Violette"); }
        }

        internal static Bitmap Splash_GetDRG
        {
            get { return Platzhalter("Splash_GetDRG"); }
        }

        internal static Bitmap Splash_GetDRG_KT
        {
            get { return Platzhalter("Splash_GetDRG_KT"); }
        }

        internal static Bitmap Splash_GetDRG_KT_PLUS
        {
            get { return Platzhalter("Splash_GetDRG_KT_PLUS"); }
        }

        internal static Bitmap Splash_GetPEPP
        {
            get { return Platzhalter("Splash_GetPEPP"); }
        }

        internal static Bitmap Splash_P21Info
        {
            get { return Platzhalter("Splash_P21Info"); }
        }

        internal static Bitmap Up10x11
        {
            get { return Platzhalter("Up10x11"); }
        }

        internal static Bitmap _1rnew
        {
            get { return Platzhalter("_1rnew"); }
        }

        internal static Bitmap _2rnew
        {
            get { return Platzhalter("_2rnew"); }
        }

        internal static Bitmap _3rnew
        {
            get { return Platzhalter("_3rnew"); }
        }

        internal static Bitmap _4rnew
        {
            get { return Platzhalter("_4rnew"); }
        }

        internal static Bitmap add1
        {
            get { return Platzhalter("add1"); }
        }

        internal static Bitmap arrow_down_red
        {
            get { return Platzhalter("arrow_down_red"); }
        }

        internal static Bitmap arrow_up_green
        {
            get { return Platzhalter("arrow_up_green"); }
        }

        internal static Bitmap book_blue_open2
        {
            get { return Platzhalter("book_blue_open2"); }
        }

        internal static Bitmap book_bookmark2
        {
            get { return Platzhalter("book_bookmark2"); }
        }

        internal static Bitmap bullet_ball_glass_blue1
        {
            get { return Platzhalter("bullet_ball_glass_blue1"); }
        }

        internal static Bitmap bullet_square_glass_grey
        {
            get { return Platzhalter("bullet_square_glass_grey"); }
        }

        internal static Bitmap calendar1
        {
            get { return Platzhalter("calendar1"); }
        }

        internal static Bitmap checkbox
        {
            get { return Platzhalter("checkbox"); }
        }

        internal static Bitmap checkbox_unchecked
        {
            get { return Platzhalter("checkbox_unchecked"); }
        }

        internal static Bitmap color_wheel
        {
            get { return Platzhalter("color_wheel"); }
        }

        internal static Bitmap component_blue
        {
            get { return Platzhalter("component_blue"); }
        }

        internal static Bitmap console
        {
            get { return Platzhalter("console"); }
        }

        internal static Bitmap data
        {
            get { return Platzhalter("data"); }
        }

        internal static Bitmap delete
        {
            get { return Platzhalter("delete"); }
        }

        internal static Bitmap delete1
        {
            get { return Platzhalter("delete1"); }
        }

        internal static Bitmap delete2
        {
            get { return Platzhalter("delete2"); }
        }

        internal static Bitmap delete21
        {
            get { return Platzhalter("delete21"); }
        }

        internal static Bitmap desktop1
        {
            get { return Platzhalter("desktop1"); }
        }

        internal static Bitmap document_ok
        {
            get { return Platzhalter("document_ok"); }
        }

        internal static Bitmap document_plain
        {
            get { return Platzhalter("document_plain"); }
        }

        internal static Bitmap documents
        {
            get { return Platzhalter("documents"); }
        }

        internal static Bitmap export
        {
            get { return Platzhalter("export"); }
        }

        internal static Bitmap find1
        {
            get { return Platzhalter("find1"); }
        }

        internal static Bitmap find_next
        {
            get { return Platzhalter("find_next"); }
        }

        internal static Bitmap find_text1
        {
            get { return Platzhalter("find_text1"); }
        }

        internal static Bitmap floppy_disk_blue1
        {
            get { return Platzhalter("floppy_disk_blue1"); }
        }

        internal static Bitmap folder1
        {
            get { return Platzhalter("folder1"); }
        }

        internal static Bitmap form_blue
        {
            get { return Platzhalter("form_blue"); }
        }

        internal static Bitmap form_blue_add1
        {
            get { return Platzhalter("form_blue_add1"); }
        }

        internal static Bitmap form_blue_edit
        {
            get { return Platzhalter("form_blue_edit"); }
        }

        internal static Bitmap help2
        {
            get { return Platzhalter("help2"); }
        }

        internal static Bitmap information
        {
            get { return Platzhalter("information"); }
        }

        internal static Bitmap information1
        {
            get { return Platzhalter("information1"); }
        }

        internal static Bitmap key1
        {
            get { return Platzhalter("key1"); }
        }

        internal static Bitmap leer
        {
            get { return Platzhalter("leer"); }
        }

        internal static Bitmap logic_and
        {
            get { return Platzhalter("logic_and"); }
        }

        internal static Bitmap logic_and2
        {
            get { return Platzhalter("logic_and2"); }
        }

        internal static Bitmap media_play_green
        {
            get { return Platzhalter("media_play_green"); }
        }

        internal static Bitmap navigate_beginning1
        {
            get { return Platzhalter("navigate_beginning1"); }
        }

        internal static Bitmap navigate_close
        {
            get { return Platzhalter("navigate_close"); }
        }

        internal static Bitmap navigate_down1
        {
            get { return Platzhalter("navigate_down1"); }
        }

        internal static Bitmap navigate_down2
        {
            get { return Platzhalter("navigate_down2"); }
        }

        internal static Bitmap navigate_end1
        {
            get { return Platzhalter("navigate_end1"); }
        }

        internal static Bitmap navigate_left1
        {
            get { return Platzhalter("navigate_left1"); }
        }

        internal static Bitmap navigate_open
        {
            get { return Platzhalter("navigate_open"); }
        }

        internal static Bitmap navigate_plus1
        {
            get { return Platzhalter("navigate_plus1"); }
        }

        internal static Bitmap navigate_right1
        {
            get { return Platzhalter("navigate_right1"); }
        }

        internal static Bitmap pin_grey
        {
            get { return Platzhalter("pin_grey"); }
        }

        internal static Bitmap printer
        {
            get { return Platzhalter("printer"); }
        }

        internal static Bitmap printer2
        {
            get { return Platzhalter("printer2"); }
        }

        internal static Bitmap redo
        {
            get { return Platzhalter("redo"); }
        }

        internal static Bitmap refresh
        {
            get { return Platzhalter("refresh"); }
        }

        internal static Bitmap replace21
        {
            get { return Platzhalter("replace21"); }
        }

        internal static Bitmap replace24
        {
            get { return Platzhalter("replace24"); }
        }

        internal static Bitmap sign_warning
        {
            get { return Platzhalter("sign_warning"); }
        }

        internal static Bitmap signpost
        {
            get { return Platzhalter("signpost"); }
        }

        internal static Bitmap undo1
        {
            get { return Platzhalter("undo1"); }
        }

        internal static Bitmap view
        {
            get { return Platzhalter("view"); }
        }

        internal static Bitmap view1
        {
            get { return Platzhalter("view1"); }
        }

        internal static Bitmap windows
        {
            get { return Platzhalter("windows"); }
        }
    }
}
