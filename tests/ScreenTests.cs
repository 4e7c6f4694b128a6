/*
 * Drives the theme screen, the open-type screen, the connecting screen and the theme background
 * through their named controls, and checks what ends up in the shared user settings.
 * Settings.Default is one synchronized instance that every test touches, so each test sets the
 * values it depends on first. Where a screen is expected to persist a choice, the test calls
 * Reload before asserting, which discards in-memory changes and counts only what was saved.
 */
using System.Drawing;
using System.Windows.Forms;
using Windows_Cytevex_1.Frontend.New;
using Windows_Cytevex_1.Properties;
using Windows_Cytevex_1.Theming_API;
using Xunit;

// The tests change the shared settings and the store's static paths.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Windows_Cytevex_1.Tests
{
    public class ScreenTests
    {
        /// <summary>
        /// ARGB values expected at the background's top-left pixel for blue, red and green.
        /// Comparing ints avoids Color equality, which also compares names.
        /// </summary>
        static readonly int Blue = Color.FromArgb(30, 80, 200).ToArgb();
        static readonly int Red = Color.FromArgb(200, 30, 30).ToArgb();
        static readonly int Green = Color.FromArgb(30, 150, 70).ToArgb();

        /// <summary>
        /// Searches nested controls as well. An unknown name gives an empty array, so [0] throws
        /// IndexOutOfRangeException at this point.
        /// </summary>
        static T Find<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true)[0];
        }

        static int Colour(Image image)
        {
            return ((Bitmap)image).GetPixel(0, 0).ToArgb();
        }

        [Fact]
        public void ThemeScreenPreselectsTheStoredThemeAndSavesTheChosenOne()
        {
            Settings.Default.Theme = "purple";
            Settings.Default.Save();
            using (var form = new Cytevex_App___Choose_theme())
            {
                ComboBox themeSelection = Find<ComboBox>(form, "themeSelection");
                // The test expects purple at index 2 and green at index 3, so the saved "purple"
                // must be preselected when the form is built.
                Assert.Equal(2, themeSelection.SelectedIndex);
                // Nothing is saved explicitly here, so the Reload below passes only if changing
                // the selection saves the choice itself.
                themeSelection.SelectedIndex = 3;
            }
            Settings.Default.Reload();
            Assert.Equal("green", Settings.Default.Theme);
        }

        [Fact]
        public void OpenTypeScreenSavesTheChosenPlaceOnFinish()
        {
            // Index 1 should store true and index 0 false. Running both proves the flag is written
            // each time and not left over from an earlier run.
            foreach (var choice in new[] { (index: 1, bottomRight: true), (index: 0, bottomRight: false) })
            {
                // No using block here: Finish is expected to dispose the form, which the assert
                // below checks.
                var form = new Cytevex_app___Choose_Open_Type();
                form.Show();
                Find<ComboBox>(form, "openSelection").SelectedIndex = choice.index;
                Find<Button>(form, "btnFinish").PerformClick();
                Assert.True(form.IsDisposed);
                Settings.Default.Reload();
                Assert.Equal(choice.bottomRight, Settings.Default.OpenBottomRight);
            }
        }

        [Fact]
        public void ConnectingScreenStaysAtTheBottomRightOnceShown()
        {
            Settings.Default.OpenBottomRight = true;
            using (var form = new Cytevex_App___Connecting())
            {
                form.Show();
                // Pumps pending window messages so any placement done on showing has run before
                // Location is read.
                Application.DoEvents();
                Rectangle desk = Screen.GetWorkingArea(form);
                // For example, on a 1920×1040 working area with a 400×300 form, the expected
                // location is (1515, 735): 5 pixels in from the right and bottom edges.
                Assert.Equal(new Point(desk.Right - form.Width - 5, desk.Bottom - form.Height - 5), form.Location);
            }
        }

        [Fact]
        public void BackgroundFollowsTheSavedTheme()
        {
            Settings.Default.Theme = "red";
            Assert.Equal(Red, Colour(GetThemeBackground.Background()));
            Settings.Default.Theme = "green";
            Assert.Equal(Green, Colour(GetThemeBackground.Background()));
            // An unknown name must fall back to the blue background.
            Settings.Default.Theme = "no such theme";
            Assert.Equal(Blue, Colour(GetThemeBackground.Background()));
        }

        [Fact]
        public void ChoosingAThemeOnTheThemeScreenChangesItsBackground()
        {
            Settings.Default.Theme = "blue";
            using (var form = new Cytevex_App___Choose_theme())
            {
                // The background should change as soon as the selection changes, without any save.
                Find<ComboBox>(form, "themeSelection").SelectedIndex = 1;
                Assert.Equal(Red, Colour(form.BackgroundImage));
            }
        }
    }
}
