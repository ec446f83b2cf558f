/*
 * Starts the app on a new project and checks that the four editors sit in the tab pages in order
 * and that one level and a 256-char char set exist. It then selects every tab in turn.
 */
using System.Windows.Forms;
using Xunit;

namespace Plus4GameEditor.Tests
{
    public class MainFormTests
    {
        [Fact]
        public void StartShowsTheFourEditorsOnANewProject()
        {
            using (App app = new App())
            {
                TabControl tabs = App.Get<TabControl>(app.MainForm, "tabEditors");
                Assert.Same(app.LevelEditor, tabs.TabPages[0].Controls[0]);
                Assert.Same(app.MapEditor, tabs.TabPages[1].Controls[0]);
                Assert.Same(app.ShapeEditor, tabs.TabPages[2].Controls[0]);
                Assert.Same(app.MiscEditor, tabs.TabPages[3].Controls[0]);

                Assert.Single(App.Get<ListBox>(app.LevelEditor, "lstLevels").Items);
                Assert.Equal(256, App.Get<CharSetControl>(app.LevelEditor, "charSetControl").GameData.CharSet.Count);

                for (int i = 0; i < tabs.TabPages.Count; i++)
                {
                    // DoEvents lets each newly shown editor handle its pending window messages, so
                    // a fault while showing a tab fails here.
                    tabs.SelectedIndex = i;
                    Application.DoEvents();
                }
            }
        }
    }
}
