/*
 * Checks the material-usage dialog opened from the consumables screen: the rows it lists from the
 * seeded uses, how it sorts the quantity column, and the screen shown after it closes. Each check
 * runs inside Answer's callback while the dialog is still shown modally.
 */
using System.Linq;
using System.Windows.Forms;
using StockManager.Functions.Forms;
using Xunit;

namespace StockManager.Tests
{
    public class MaterialTests : ModuleFixture
    {
        /// <summary>
        /// Opens the usage dialog from the start screen and runs the check while it is shown.
        /// </summary>
        private void WithUsageDialog(System.Action<Form, ListView> check)
        {
            Answer(() => Click("bt_ViewDetail"), dialog => check(dialog, Get<ListView>(dialog, "lv_Material")));
        }

        private static string[][] Rows(ListView list)
        {
            return list.Items.Cast<ListViewItem>().Select(item => item.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(cell => cell.Text).ToArray()).ToArray();
        }

        [Fact]
        public void UsageDialogListsUsesAndClosesBackToTheConsumablesScreen()
        {
            MaterialManagerForm start = Shown<MaterialManagerForm>();
            string[][] rows = null;
            WithUsageDialog((dialog, list) =>
            {
                rows = Rows(list);
                Get<Button>(dialog, "bt_Close").PerformClick();
            });

            // Of the five seeded uses, the third, with quantity 0, is not listed. The first column
            // keeps each use's place in the store, so 3 is missing. The act without a start time
            // shows "--- ---".
            Assert.Equal(new[]
            {
                new[] { "1", "Bông y tế", "10", "01-12-2026" },
                new[] { "2", "Gạc vô trùng", "9", "01-12-2026" },
                new[] { "4", "Găng tay", "2", "--- ---" },
                new[] { "5", "Bông y tế", "1", "05-12-2026" },
            }, rows);
            Assert.IsType<MaterialManagerForm>(Shown<Control>());
            // Closing the dialog puts a new consumables form into the holder, not the one shown
            // before.
            Assert.NotSame(start, Shown<Control>());
        }

        [Fact]
        public void NumberColumnSortsTenAfterNine()
        {
            string[] quantities = null;
            WithUsageDialog((dialog, list) =>
            {
                Raise(list, "OnColumnClick", new ColumnClickEventArgs(2));
                quantities = Rows(list).Select(row => row[2]).ToArray();
                Close(dialog);
            });

            // The quantities are sorted as numbers, so 10 follows 9. Sorted as text, 10 would come
            // right after 1.
            Assert.Equal(new[] { "1", "2", "9", "10" }, quantities);
        }
    }
}
