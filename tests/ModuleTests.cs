/*
 * Checks the module's navigation: which form it shows first and how clicking a header link swaps
 * the shown form and moves the highlight. The highlight is read as a link's BackColor, where
 * anything other than Transparent means marked.
 */
using System.Drawing;
using System.Windows.Forms;
using GenericCommandLink;
using StockManager.Functions.Forms;
using Xunit;

namespace StockManager.Tests
{
    public class ModuleTests : ModuleFixture
    {
        /// <summary>
        /// Looks up a module function by id and casts its Tag to the CommandLink that draws its
        /// header, so tests can read and click that link.
        /// </summary>
        private CommandLink Link(string id)
        {
            return (CommandLink)Module.getFunctionWithId(id).Tag;
        }

        [Fact]
        public void StartsOnTheConsumablesScreenWithItsLinkMarked()
        {
            Assert.Equal("Vật liệu tiêu hao", Link("MD_09_01").HeaderText);
            Assert.Equal("Nhập dược phẩm", Link("MD_09_02").HeaderText);
            Assert.Equal("Xuất dược phẩm", Link("MD_09_03").HeaderText);
            Assert.IsType<MaterialManagerForm>(Shown<Control>());
            Assert.NotEqual(Color.Transparent, Link("MD_09_01").BackColor);
            Assert.Equal(Color.Transparent, Link("MD_09_02").BackColor);
        }

        [Fact]
        public void HeaderLinkSwitchesTheFormAndTheMark()
        {
            // Fires the link's click handler directly, as a user click would.
            Raise(Link("MD_09_02"), "OnClick", System.EventArgs.Empty);

            // Exactly one form in the container shows that switching replaces the old form instead
            // of stacking a new one on top.
            Assert.Single(Module.FormSpaceHolder.FormContainer);
            Assert.IsType<NhapThuocForm>(Shown<Control>());
            Assert.NotEqual(Color.Transparent, Link("MD_09_02").BackColor);
            Assert.Equal(Color.Transparent, Link("MD_09_01").BackColor);
        }
    }
}
