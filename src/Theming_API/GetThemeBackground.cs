/*
 * Selects one of several embedded base64-encoded images by the theme name stored in application
 * settings and returns it as a GDI+ Image. Background reads the setting, and GetBackdrop maps the
 * name to a string, decodes it and loads an Image from a memory stream.
 */
using System;
using System.Drawing;
using System.IO;

namespace Windows_Cytevex_1.Theming_API
{
    partial class GetThemeBackground
    {
        private static string blue = "iVBORw0KGgoAAAANSUhEUgAAAAEAAAABCAIAAACQd1PeAAAADElEQVR4nGOQCzgBAAHGATfKMLLEAAAAAElFTkSuQmCC";
        private static string red = "iVBORw0KGgoAAAANSUhEUgAAAAEAAAABCAIAAACQd1PeAAAADElEQVR4nGM4IScHAAK2AQU0pnWqAAAAAElFTkSuQmCC";
        private static string green = "iVBORw0KGgoAAAANSUhEUgAAAAEAAAABCAIAAACQd1PeAAAADElEQVR4nGOQm+YGAAHQAPuQKy6NAAAAAElFTkSuQmCC";
        private static string purple = "iVBORw0KGgoAAAANSUhEUgAAAAEAAAABCAIAAACQd1PeAAAADElEQVR4nGOo0NgCAAJwAVXxQEPFAAAAAElFTkSuQmCC";
        private static string electric = "iVBORw0KGgoAAAANSUhEUgAAAAEAAAABCAIAAACQd1PeAAAADElEQVR4nGNg+P8fAAMBAf+2EqLVAAAAAElFTkSuQmCC";

        /// <summary>
        /// Reads the setting on every call, so a changed theme applies on the next call.
        /// </summary>
        public static Image Background()
        {
            return GetBackdrop(Properties.Settings.Default.Theme);


        }

        private static Image GetBackdrop(string themeName)
        {
            

            byte[] picture;

            // Matching is exact and case-sensitive, so any other name, including null, takes the
            // default branch and uses the blue string.
            switch (themeName)
            {
                case "red":
                    picture = Convert.FromBase64String(red);
                    break;
                case "blue":
                    picture = Convert.FromBase64String(blue);
                    break;
                case "purple":
                    picture = Convert.FromBase64String(purple);
                    break;
                case "green":
                    picture = Convert.FromBase64String(green);
                    break;
                case "electric":
                    picture = Convert.FromBase64String(electric);
                    break;
                default:
                    picture = Convert.FromBase64String(blue);
                    break;
            }

            try
            {
                // The stream stays open, as GDI+ reads from it for as long as the image lives.
                return Image.FromStream(new MemoryStream(picture));
            }
            catch
            {
                // A failed load returns null, so callers must check the result before drawing it.
                return null;
            }
            
            
           
        }
    }
}
