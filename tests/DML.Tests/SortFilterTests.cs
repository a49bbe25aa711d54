/*
 * Writes one fixed five-movie library, clicks sort, filter, genre and search menu items through
 * Harness, then checks the public _movieTitles list and the count at the end of
 * LabelMovieNumOfNum. Shows checks order as well as members, while ShowsJust sorts both sides so
 * only membership and count matter. The dates, ratings, genres, cast and MRow values set in
 * WriteFiveMovies give each sort and filter a distinct result. Two tests read the saved library
 * afterwards, to see that a change reached every movie and not only the filtered ones.
 */
using System.Collections;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace DML.Tests
{
    /// <summary>
    /// Sorting, filtering, genre names and the title search, through the menu items on a five-movie library.
    /// </summary>
    public class SortFilterTests
    {
        /// <summary>
        /// Harness.Movie takes title, release date, genre, rating and a cast line. The added dates
        /// run Babe 2023, Thelma 2022, Alien 2021, The Matrix 2020 and Up 2019, so sorting by date
        /// added gives an order unlike the title order.
        /// </summary>
        private static void WriteFiveMovies()
        {
            Harness.Clean();
            var matrix = Harness.Movie("The Matrix", "1999-03-31", "Science Fiction", "R", "Keanu Reeves ... Neo");
            var alien = Harness.Movie("Alien: Resurrection", "1997-11-26", "Horror", "R", "Sigourney Weaver ... Ripley");
            var up = Harness.Movie("Up", "2009-05-29", "Animation", "PG", "Ed Asner ... Carl");
            var babe = Harness.Movie("Babe", "1995-08-04", "Family", "G", "James Cromwell ... Hoggett");
            var thelma = Harness.Movie("Thelma & Louise", "1991-05-24", "Drama", "R", "Susan Sarandon ... Louise");
            thelma.OriginalTitle = ""; // no sort title yet: Remove "The" fills it from the title
            matrix.DateAddedToLibrary = "2020-01-01";
            alien.DateAddedToLibrary = "2021-01-01";
            up.DateAddedToLibrary = "2019-01-01";
            babe.DateAddedToLibrary = "2023-01-01";
            thelma.DateAddedToLibrary = "2022-01-01";
            matrix.MRow = 6;
            alien.MRow = 4;
            up.MRow = 0;
            babe.MRow = 1;
            thelma.MRow = 3;
            Harness.WriteLibrary(matrix, alien, up, babe, thelma);
        }

        private static void Shows(FormMain form, params string[] titles)
        {
            Assert.Equal(titles, form._movieTitles);
            // The header ends with the count shown, so a filter down to two movies must end with "
            // of 2".
            Assert.EndsWith(" of " + titles.Length, Harness.Text(form, "LabelMovieNumOfNum"));
        }

        private static void ShowsJust(FormMain form, params string[] titles)
        {
            // Both sides are sorted, so a filter may list its matches in any order.
            Assert.Equal(titles.OrderBy(t => t), form._movieTitles.OrderBy(t => t));
            Assert.EndsWith(" of " + titles.Length, Harness.Text(form, "LabelMovieNumOfNum"));
        }

        private static T OpenDialog<T>(FormMain form, string menuItem) where T : Form
        {
            Harness.Click(form, menuItem);
            // Single fails if the menu item opened no dialog of type T, or if one is still open
            // from before.
            return Application.OpenForms.OfType<T>().Single();
        }

        [Fact]
        public void EachSortGivesTheOrderItsNameSays()
        {
            WriteFiveMovies();
            Harness.Run(form =>
            {
                Harness.Click(form, "MenuSortTitleDescend");
                // Plain string order puts The Matrix before Thelma & Louise, because the space
                // after The sorts before the l.
                Shows(form, "Up", "Thelma & Louise", "The Matrix", "Babe", "Alien: Resurrection");
                Assert.StartsWith("Sorted By Title - Descending", Harness.Text(form, "LabelSorted"));
                Harness.Click(form, "MenuSortTitle");
                Shows(form, "Alien: Resurrection", "Babe", "The Matrix", "Thelma & Louise", "Up");
                Harness.Click(form, "MenuSortDateCreated");
                // Newest release first: 2009, 1999, 1997, 1995, 1991.
                Shows(form, "Up", "The Matrix", "Alien: Resurrection", "Babe", "Thelma & Louise");
                Assert.StartsWith("Sorted By Release Date - Descending", Harness.Text(form, "LabelSorted"));
                Harness.Click(form, "MenuSortDateCreatedAscend");
                Shows(form, "Thelma & Louise", "Babe", "Alien: Resurrection", "The Matrix", "Up");
                Harness.Click(form, "MenuDateMovieAddedToDatabase");
                Shows(form, "Babe", "Thelma & Louise", "Alien: Resurrection", "The Matrix", "Up");
                Assert.StartsWith("Sorted By Date Added - Descending", Harness.Text(form, "LabelSorted"));
                Harness.Click(form, "MenuSortAllReload");
                // Reload goes back to ascending title order and resets the label to match.
                Shows(form, "Alien: Resurrection", "Babe", "The Matrix", "Thelma & Louise", "Up");
                Assert.StartsWith("Sorted By Title - Ascending", Harness.Text(form, "LabelSorted"));
            });
        }

        [Fact]
        public void RemoveTheAfterShowAllIsSavedAndSortsIgnoringThe()
        {
            WriteFiveMovies();
            Harness.Run(form =>
            {
                Harness.Click(form, "mnuRateR");
                // Show all after the R filter must bring back all five movies before Remove The
                // runs.
                Harness.Click(form, "mnuShowAllMovies");
                Shows(form, "Alien: Resurrection", "Babe", "The Matrix", "Thelma & Louise", "Up");
                Harness.Click(form, "MenuRemoveThe");
                Harness.Click(form, "MenuSortTitleIgnoreTHE");
                // Sorting on Matrix instead of The Matrix still leaves it between Babe and Thelma,
                // so here the order matches the plain title order.
                Shows(form, "Alien: Resurrection", "Babe", "The Matrix", "Thelma & Louise", "Up");
            });
            var saved = Harness.ReadLibrary();
            // All five are saved: The Matrix loses its The, and Thelma's empty sort title is
            // filled from its title.
            Assert.Equal(5, saved.Count);
            Assert.Equal("Matrix", saved.Single(m => m.Title == "The Matrix").OriginalTitle);
            Assert.Equal("Thelma & Louise", saved.Single(m => m.Title == "Thelma & Louise").OriginalTitle);
        }

        [Fact]
        public void AChangeAfterSortAllReloadOfAFilteredListIsSaved()
        {
            WriteFiveMovies();
            Harness.Run(form =>
            {
                Harness.Click(form, "mnuRatePG");
                Harness.Click(form, "MenuSortAllReload");
                Harness.Click(form, "MenuRemoveThe");
            });
            // The Matrix is rated R and falls outside the PG filter, so its saved sort title shows
            // that the reload put it back into the list Remove The acted on.
            Assert.Equal("Matrix", Harness.ReadLibrary().Single(m => m.Title == "The Matrix").OriginalTitle);
        }

        [Fact]
        public void EachFilterShowsJustTheMatchingMoviesAndTheCount()
        {
            WriteFiveMovies();
            Harness.Run(form =>
            {
                // The keys are file titles, where the colon of Alien: Resurrection is an
                // underscore; only these two movies count as available.
                form._movieFilePaths = new SortedList { { "Alien_ Resurrection", "/m/a.mkv" }, { "Up", "/m/u.mkv" } };
                Harness.Click(form, "mnuAvailableMovies");
                ShowsJust(form, "Alien: Resurrection", "Up");
                Harness.Click(form, "mnuShowAllMovies");
                Assert.Equal(5, form._movieTitles.Count);
                Harness.Click(form, "mnuRatePG");
                ShowsJust(form, "Up", "Babe");
                Harness.Click(form, "mnuRateR");
                // The R result holds none of the PG movies, so each rating filter starts from the
                // whole library.
                ShowsJust(form, "The Matrix", "Alien: Resurrection", "Thelma & Louise");
                var horror = form._genreItems.Single(m => m.Text == "Horror");
                horror.PerformClick();
                ShowsJust(form, "Alien: Resurrection");
                Harness.Click(form, "mnuFilterMyRating_3");
                // Of the MRow values 6, 4, 0, 1 and 3, only 6 and 4 pass, so Thelma & Louise at 3
                // is left out. The Matrix comes back, so this filter does not keep the genre
                // filter.
                ShowsJust(form, "The Matrix", "Alien: Resurrection");
                var actor = OpenDialog<FormFilterByActor>(form, "byActorToolStripMenuItem");
                // Lower case still matches Susan Sarandon in the cast line.
                actor.TextBoxValue.Text = "sarandon";
                actor.ButtonOk.PerformClick();
                ShowsJust(form, "Thelma & Louise");
            });
        }

        [Fact]
        public void RenamedGenresShowInTheMenuAfterARestart()
        {
            WriteFiveMovies();
            Harness.Run(form =>
            {
                var dialog = OpenDialog<FormSetGenreNames>(form, "mnuEditGenre");
                Assert.Equal("Action", dialog.TextBoxGenres[0].Text);
                dialog.TextBoxGenres[0].Text = "Cartoon";
                dialog.ButtonSave.PerformClick();
                Assert.Contains(form._genreItems, m => m.Text == "Cartoon");
            });
            Harness.Run(form =>
            {
                var items = form._genreItems;
                // The new Run loads the renamed genre as available and drops the old name.
                Assert.Contains(items, m => m.Text == "Cartoon" && m.Available);
                Assert.DoesNotContain(items, m => m.Text == "Action");
            });
        }

        [Fact]
        public void FindByTitleHighlightsTheFirstTitleHoldingTheText()
        {
            WriteFiveMovies();
            Harness.Run(form =>
            {
                var search = OpenDialog<FormSearchTitle>(form, "MenuSearchMovie");
                // Lower-case text finds the title that contains it, whatever its case.
                search.TextBoxValue.Text = "louise";
                search.ButtonOk.PerformClick();
                Harness.Pump(300);
                Assert.Equal("Thelma & Louise", Harness.Text(form, "LabelTitle"));
                search = OpenDialog<FormSearchTitle>(form, "MenuSearchMovie");
                search.TextBoxValue.Text = "alien";
                search.ButtonOk.PerformClick();
                Harness.Pump(300);
                Assert.Equal("Alien: Resurrection", Harness.Text(form, "LabelTitle"));
                // Alt+S on key up opens the search dialog again, and Single then finds that one
                // dialog.
                Harness.Call(form, "FormMain_KeyUp", form, new KeyEventArgs(Keys.Alt | Keys.S));
                Application.OpenForms.OfType<FormSearchTitle>().Single().ButtonOk.PerformClick();
                Harness.Pump(300);
                // No message was recorded, not even for the search started from the key.
                Assert.Empty(Harness.Messages);
            });
        }
    }
}
