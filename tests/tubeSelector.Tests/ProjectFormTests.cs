/*
 * Drives the Tube Selector window in-process as a user would: each test builds a ProjectForm the
 * way Main does, shows it, clicks buttons and menu items, and reads grid cells and text boxes. The
 * constructor copies a truss .frm/.nmi pair and a sortament text file into a fresh temp folder,
 * and Dispose disposes the form and deletes that folder. Answering wraps a click with a WinForms
 * timer that handles the dialogs the click opens: it feeds queued file names to file dialogs and
 * closes message boxes, collecting their texts. The assembly attribute makes the tests run one at
 * a time.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace tubeSelector.Tests
{
    /// <summary>
    /// Работы окна Tube Selector: форма создаётся так же, как её создаёт Main, и показывается,
    /// кнопки и пункты меню нажимаются, диалоги получают ответы.
    /// </summary>
    public class ProjectFormTests : IDisposable
    {
        /// <summary>
        /// xUnit creates a new instance for each test, so each test gets its own random folder.
        /// </summary>
        private readonly string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        private ProjectForm form;

        public ProjectFormTests()
        {
            // This is the same culture that Main sets, which is why the grids show areas with a
            // comma, as in "1,767".
            Thread.CurrentThread.CurrentCulture = new CultureInfo("ru-RU");
            Directory.CreateDirectory(dir);
            // The three files must be deployed beside the test assembly. They are copied under
            // their bare names so that truss.nmi sits next to truss.frm.
            foreach (string name in new[] { "data/truss.frm", "data/truss.nmi", "gost8732-78.txt" })
                File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, name), InDir(Path.GetFileName(name)));
        }

        public void Dispose()
        {
            // The form is null when a test fails before Start.
            if (form != null)
                form.Dispose();
            Directory.Delete(dir, true);
        }

        private string InDir(string name)
        {
            return Path.Combine(dir, name);
        }

        private void Start(string param = null)
        {
            form = new ProjectForm(param);
            form.Show();
        }

        private T Find<T>(string name) where T : Control
        {
            // The search is recursive and takes the first match; a missing name throws instead of
            // returning null.
            return (T)form.Controls.Find(name, true)[0];
        }

        private Action Button(string name)
        {
            // This returns a delegate instead of clicking, so Answering can start its timer before
            // the click runs.
            return Find<Button>(name).PerformClick;
        }

        private Action Menu(string name)
        {
            //Items.Find под Mono не ищет во вложенных меню.
            return form.MainMenuStrip.Items.Cast<ToolStripMenuItem>().SelectMany(m => m.DropDownItems.Cast<ToolStripItem>()).First(i => i.Name == name).PerformClick;
        }

        private string[] Column(string grid, int column)
        {
            // Value.ToString() throws on an empty cell; a grid with no rows yields an empty array.
            return Find<DataGridView>(grid).Rows.Cast<DataGridViewRow>().Select(r => r.Cells[column].Value.ToString()).ToArray();
        }

        /// <summary>
        /// Выполняет нажатие, отвечая на открытые им диалоги: файловому — очередное имя файла из папки теста,
        /// окно сообщения закрывается. Возвращает тексты закрытых окон.
        /// </summary>
        private List<string> Answering(Action click, params string[] files)
        {
            // These hold the texts of closed windows, in the order they appeared.
            var messages = new List<string>();
            var names = new Queue<string>(files);
            var timer = new System.Windows.Forms.Timer { Interval = 50 };
            // The click blocks inside the dialog's own message loop, and that loop still raises
            // Tick, so the dialog is answered while click() has not yet returned.
            timer.Tick += (s, e) =>
            {
                // Any visible form other than the main window counts as the dialog.
                Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f != form);
                if (dialog == null)
                    return;
                //Текст окна сообщения Mono хранит в поле msgbox_text; лишний файловый диалог закрывается и попадает в список.
                FieldInfo text = dialog.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                // A file dialog that appears after the queue is empty is closed like a message
                // box, and its caption goes into the list, so the extra dialog shows up in the
                // test's assertion.
                if (text != null || names.Count == 0)
                {
                    messages.Add(text != null ? (string)text.GetValue(dialog) : dialog.Text);
                    dialog.Close();
                    return;
                }
                // The editable drop-down combo box is taken to be the file name field.
                ComboBox fileName = AllControls(dialog).OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown);
                // Each file dialog takes the next queued name as a full path in the test folder.
                fileName.Text = InDir(names.Dequeue());
                ((Button)dialog.AcceptButton).PerformClick();
            };
            timer.Start();
            try
            {
                click();
            }
            finally
            {
                // Disposing stops the timer, so it cannot answer dialogs opened by later steps.
                timer.Dispose();
            }
            // A name left in the queue means the click opened fewer file dialogs than expected.
            Assert.Empty(names);
            return messages;
        }

        private static IEnumerable<Control> AllControls(Control parent)
        {
            // Depth-first, with each control listed before its children.
            return parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(AllControls(c)));
        }

        private void LoadSortament()
        {
            // Loading the sortament is expected to open one file dialog and no message box.
            Assert.Empty(Answering(Button("btnSortament"), "gost8732-78.txt"));
        }

        [Fact]
        public void OpensFermaFileFromStartArgument()
        {
            Start(InDir("truss.frm"));

            Assert.Equal(new[] { "1", "2", "3" }, Column("rodsSummary", 0));
            // Column 1 holds the areas that Save writes back, shown with the comma of ru-RU.
            Assert.Equal(new[] { "1,2", "3,5", "30" }, Column("rodsSummary", 1));
            Assert.Equal(new[] { "1,1", "4,5", "30" }, Column("rodsSummary", 2));
            Assert.Equal("150", Find<TextBox>("txtLambda").Text);
            Assert.Equal("truss.frm", Find<TextBox>("txtFileName").Text);
        }

        [Fact]
        public void OpenReportsMissingNmiAndWrongLayoutAndFillsNothing()
        {
            Start();
            File.Copy(InDir("truss.frm"), InDir("lonely.frm"));
            File.WriteAllText(InDir("bad.frm"), "3\nтри\n");
            File.Copy(InDir("truss.nmi"), InDir("bad.nmi"));

            // With no .nmi of the same name beside it, the open fails with the full path in the
            // message and leaves txtFileName empty.
            Assert.Equal(new[] { "Не найден файл " + InDir("lonely.nmi") + "!" }, Answering(Button("btnOpen"), "lonely.frm"));
            Assert.Equal("", Find<TextBox>("txtFileName").Text);
            // bad.nmi is present, so this error comes from the .frm contents alone.
            Assert.Equal(new[] { "Входной файл имеет неверный формат!" }, Answering(Menu("открытьToolStripMenuItem"), "bad.frm"));
            // After a failed open, the tables and the lambda box stay empty.
            Assert.Empty(Column("rodsSummary", 0));
            Assert.Equal("", Find<TextBox>("txtLambda").Text);
        }

        [Fact]
        public void SortamentSelectsLightestSufficientTubeForEachRod()
        {
            Start(InDir("truss.frm"));
            LoadSortament();

            Assert.Equal("ГОСТ 8732-78", Find<TextBox>("txtStandart").Text);
            Assert.Equal("gost8732-78.txt", Find<TextBox>("txtSortFileName").Text);
            //38x3 хватает момента инерции, но не площади второго стержня; третьему не хватает ни одной трубы.
            Assert.Equal(new[] { "25x2.5", "42x3.5", "######" }, Column("tubes", 1));
            // Column 2 holds the area of the chosen tube.
            Assert.Equal(new[] { "1,767", "4,233", "######" }, Column("tubes", 2));
        }

        [Fact]
        public void PlusAndMinusStepTheSelectedRodsTube()
        {
            Start(InDir("truss.frm"));
            LoadSortament();
            DataGridView tubes = Find<DataGridView>("tubes"), rods = Find<DataGridView>("rodsSummary");
            TextBox number = Find<TextBox>("txtChangeSquare");

            rods.Rows[2].Selected = true;
            // Selecting a rod row selects the same row in tubes and puts its 1-based number into
            // txtChangeSquare, and the reverse also holds.
            Assert.Equal(2, tubes.SelectedRows[0].Index);
            Assert.Equal("3", number.Text);
            tubes.Rows[1].Selected = true;
            Assert.Equal(1, rods.SelectedRows[0].Index);
            Assert.Equal("2", number.Text);

            Button("btnIncSize")();
            // One step up from 42x3.5 gives 45x4; two steps down from there give 38x3.
            Assert.Equal("45x4", tubes.Rows[1].Cells[1].Value);
            Button("btnDecSize")();
            Button("btnDecSize")();
            Assert.Equal("38x3", tubes.Rows[1].Cells[1].Value);
            //У меньших труб момент инерции меньше требуемого: выбор остаётся прежним.
            Button("btnDecSize")();
            Assert.Equal("38x3", tubes.Rows[1].Cells[1].Value);

            string[] before = Column("tubes", 1);
            // Rod 0, rod 4 past the last of three rods, and an empty box all leave every choice
            // unchanged.
            foreach (string text in new[] { "0", "4", "" })
            {
                number.Text = text;
                Button("btnIncSize")();
                Assert.Equal(before, Column("tubes", 1));
            }
        }

        [Fact]
        public void SaveWritesChosenAreasInPlaceOfAreaLinesAndReloads()
        {
            string[] lines = File.ReadAllLines(InDir("truss.frm"));
            Start(InDir("truss.frm"));
            LoadSortament();
            Find<DataGridView>("tubes").Rows[1].Selected = true;
            Button("btnIncSize")();

            Assert.Empty(Answering(Button("btnSave")));

            // Indices 19–21 are the area lines of the three rods. The chosen areas are written
            // with a dot, and a rod without a tube gets 0.
            lines[19] = "1.767";
            lines[20] = "5.152";
            lines[21] = "0";
            // The file must come back as ASCII, using Environment.NewLine after every line,
            // including the last.
            byte[] expected = Encoding.ASCII.GetBytes(string.Join(Environment.NewLine, lines) + Environment.NewLine);
            Assert.Equal(expected, File.ReadAllBytes(InDir("truss.frm")));
            // The save reloads the file, so the grid now shows the written areas.
            Assert.Equal(new[] { "1,767", "5,152", "0" }, Column("rodsSummary", 1));
            // After the reload, rod 3's area is 0 and a tube (76x4) is now found for it.
            Assert.Equal(new[] { "25x2.5", "45x4", "76x4" }, Column("tubes", 1));
        }

        [Fact]
        public void SaveAsWritesNewFrmWithNmiBesideItAndReloads()
        {
            byte[] original = File.ReadAllBytes(InDir("truss.frm"));
            Start(InDir("truss.frm"));
            LoadSortament();

            Assert.Empty(Answering(Menu("сохранитьКакToolStripMenuItem"), "copy.frm"));

            // Save As leaves the source .frm untouched.
            Assert.Equal(original, File.ReadAllBytes(InDir("truss.frm")));
            // A byte-identical copy of the .nmi is written next to the new .frm.
            Assert.Equal(File.ReadAllBytes(InDir("truss.nmi")), File.ReadAllBytes(InDir("copy.nmi")));
            Assert.Equal(new[] { "1.767", "4.233", "0" }, File.ReadAllLines(InDir("copy.frm")).Skip(19).Take(3));
            Assert.Equal("copy.frm", Find<TextBox>("txtFileName").Text);
            Assert.Equal(new[] { "1,767", "4,233", "0" }, Column("rodsSummary", 1));
        }

        [Fact]
        public void ClearEmptiesTheWindowAndForgetsTheSortament()
        {
            Start(InDir("truss.frm"));
            LoadSortament();
            Find<DataGridView>("tubes").Rows[1].Selected = true;

            Button("btnClear")();

            Assert.Empty(Column("rodsSummary", 0));
            Assert.Empty(Column("tubes", 0));
            foreach (string box in new[] { "txtFileName", "txtLambda", "txtSortFileName", "txtStandart", "txtChangeSquare" })
                Assert.Equal("", Find<TextBox>(box).Text);
            // Clear also forgets the sortament, so it has to be loaded again. With no truss open,
            // the standard is filled in but no tubes are picked.
            LoadSortament();
            Assert.Equal("ГОСТ 8732-78", Find<TextBox>("txtStandart").Text);
            Assert.Empty(Column("tubes", 0));
        }

        [Fact]
        public void CloseEmptiesTheTablesAndKeepsTheSortamentForTheNextFile()
        {
            Start(InDir("truss.frm"));
            LoadSortament();
            Find<DataGridView>("tubes").Rows[1].Selected = true;
            // Saving here writes 0 as rod 3's area, which lets 76x4 be chosen when the file is
            // reopened.
            Assert.Empty(Answering(Button("btnSave")));

            Menu("закрытьToolStripMenuItem")();

            Assert.Empty(Column("rodsSummary", 0));
            Assert.Empty(Column("tubes", 0));
            Assert.Equal("", Find<TextBox>("txtFileName").Text);
            Assert.Equal("ГОСТ 8732-78", Find<TextBox>("txtStandart").Text);
            // Close kept the sortament, so reopening the file fills the tubes at once.
            Assert.Empty(Answering(Button("btnOpen"), "truss.frm"));
            Assert.Equal(new[] { "25x2.5", "42x3.5", "76x4" }, Column("tubes", 1));
            Menu("закрытьToolStripMenuItem")();
            // With no file open, loading a sortament selects no tubes.
            LoadSortament();
            Assert.Empty(Column("tubes", 0));
        }

        [Fact]
        public void HelpShowsDescriptionAndAbout()
        {
            Start();

            string description = Assert.Single(Answering(Button("btnHelp")));
            Assert.Contains(".frm", description);
            // The menu item shows the same description text as the help button.
            Assert.Equal(new[] { description }, Answering(Menu("описаниеПрограммыToolStripMenuItem")));
            string about = Assert.Single(Answering(Menu("оПрограммеToolStripMenuItem")));
            Assert.Equal("Tube Selector, версия 1.0.0", about);
        }
    }
}
