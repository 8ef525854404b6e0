/*
 * Matches standard tube profiles to the rods of a truss and writes the chosen profile areas back
 * into its file. Opening a .frm file reads the rod and node counts and one required area per rod,
 * and keeps every other line so the file can be rebuilt later. The .nmi file beside it supplies
 * the slenderness value and three values per rod, of which the largest becomes the rod's required
 * moment of inertia. Loading a sortament file fills Sortament, and SelectTubes then picks one tube
 * per rod. The "+" and "-" buttons replace a chosen tube with a neighbour by area, and saving
 * splices the chosen areas into the stored lines, copies the .nmi file and reopens the result.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Text;

namespace tubeSelector
{
    public class ProjectForm : Form
    {
        /// <summary>
        /// Структура для определения трубчатого профиля.
        /// </summary>
        private struct Tube
        {
            /// <summary>
            /// Text shown in the sizes column; together with square and inertion it holds the three
            /// tab-separated columns of one sortament line. Struct equality over these three fields
            /// is what lets Sortament.IndexOf find the currently chosen tube.
            /// </summary>
            public string diams;
            public double square;
            public double inertion;
        }
        /// <summary>
        /// Имя входного файла.
        /// </summary>
        private string inputFileName;
        /// <summary>
        /// Количество труб.
        /// </summary>
        private int tubesCount;
        /// <summary>
        /// Количество узлов.
        /// </summary>
        private int nodesCount;
        /// <summary>
        /// Список площадей, вычисленных для каждого стержня.
        /// </summary>
        private List<double> rodSquareValues;
        /// <summary>
        /// Список моментов инерции, вычисленных для каждого стержня.
        /// </summary>
        private List<double> rodInertValues;
        /// <summary>
        /// Гибкость для всех стержней.
        /// </summary>
        private int lambda;
        /// <summary>
        /// Стандарт на профили.
        /// </summary>
        private string standart;
        /// <summary>
        /// Шаблон выходного файла.
        /// </summary>
        private List<string> outputFilePattern;
        /// <summary>
        /// Сортамент.
        /// </summary>
        private List<Tube> Sortament = new List<Tube>();
        /// <summary>
        /// Выбранные стандартные элементы.
        /// </summary>
        private List<Tube> SelectedTubes;

        /// <summary>
        /// Инициализация компонентов формы.
        /// </summary>
        public ProjectForm(string fileName = null)
        {
            // Must run first, because every later step in the constructor uses controls that are
            // created here.
            InitializeComponent();

            //Описания элементов главной формы.
            setHint(btnOpen, "Открыть файл Ferma");
            // Each call creates its own ToolTip, so every button gets a separate tooltip object.
            setHint(btnSave, "Сохранить результаты");
            setHint(btnSortament, "Выбрать файл сортамента");
            setHint(btnClear, "Очистить окно программы");
            setHint(btnHelp, "Вызов справки");

            //Отмена сортировок таблиц на программном уровне.
            foreach (DataGridViewColumn column in tubes.Columns)
            {
                // Rows stay in rod order because other methods treat a row index as a rod index
                // (selection sync, the "+"/"-" cell updates). A user sort would break that
                // mapping.
                column.SortMode = DataGridViewColumnSortMode.NotSortable;
            }
            foreach (DataGridViewColumn column in rodsSummary.Columns)
            {
                // The same reason applies to the rod summary table, whose row index is matched
                // against the tubes table.
                column.SortMode = DataGridViewColumnSortMode.NotSortable;
            }

            //Запрет сохранений на старте работы программы.
            DisableSaving();

            this.Select();

            // A path given to the constructor is opened right away, exactly as if it had been
            // picked in the open dialog.
            if (fileName != null)
                openFrmFileByName(fileName);
        }
        #region MyMethods

        /// <summary>
        /// Задать описание элемента формы.
        /// </summary>
        /// <param name="control">Описываемый элемент.</param>
        /// <param name="caption">Описание элемента.</param>
        private void setHint(Control control, string caption)
        {
            // A new ToolTip is built per call and not kept in a field; the control's tooltip text
            // is registered through it.
            ToolTip toolTip = new ToolTip();
            toolTip.SetToolTip(control, caption);
        }

        /// <summary>
        /// Открыть файл по названию.
        /// </summary>
        /// <param name="fileName">Название файла.</param>
        private void openFrmFileByName(string fileName)
        {
            // Stored before the .nmi check, so a failed open still changes the path that a later
            // Save writes to.
            inputFileName = fileName;
            // The .nmi file must share the .frm name; without it nothing is read and the tables
            // keep their old content.
            string nmiFileName = Path.ChangeExtension(inputFileName, ".nmi");
            if (!File.Exists(nmiFileName))
            {
                MessageBox.Show("Не найден файл " + nmiFileName + "!");
                return;
            }
            //Обновление полей на форме.
            txtFileName.Text = Path.GetFileName(inputFileName);
          
            // Code page 1251 is used both here and in saveAs, so the stored pattern lines are
            // written back with the same encoding they were read in.
            StreamReader sr = new StreamReader(inputFileName, Encoding.GetEncoding(1251));
            try
            {
                outputFilePattern = new List<string>();
                // Cleared so that reopening a file does not append rows to the previous rod list.
                rodsSummary.Rows.Clear();

                //Чтение файла .frm и вычисление значений площадей.
                String curLine = sr.ReadLine();
                // The first line is the rod count and the second the node count; both are also
                // stored verbatim so saveAs can reproduce them.
                tubesCount = Convert.ToInt32(curLine);
                outputFilePattern.Add(curLine);
                curLine = sr.ReadLine();
                nodesCount = Convert.ToInt32(curLine);
                outputFilePattern.Add(curLine);
                // The third line is not interpreted, only kept.
                outputFilePattern.Add(sr.ReadLine());

                // Copies the block between the header and the areas: 4 + 2·rods + 2·nodes lines.
                // With 3 rods and 2 nodes that is 4 + 6 + 4 = 14 lines, so the pattern holds 17
                // lines before the area block, matching the start index computed in saveAs.
                for (int i = 0; i < 4 + tubesCount * 2 + nodesCount * 2; ++i)
                {
                    outputFilePattern.Add(sr.ReadLine());
                }

                rodSquareValues = new List<double>();
                for (int i = 0; i < tubesCount; ++i)
                {
                    curLine = sr.ReadLine().Replace('.', ',');
                    rodSquareValues.Add(Convert.ToDouble(curLine));
                }
                // Everything after the area block is kept so that saveAs can write it after the
                // new areas.
                while (!sr.EndOfStream)
                {
                    outputFilePattern.Add(sr.ReadLine());
                }
                sr.Close();

                //Открытие .nmi для определения значения гибкости и моментов инерции.
                sr = new StreamReader(nmiFileName);
                sr.ReadLine();
                curLine = sr.ReadLine();
                lambda = Convert.ToInt32(curLine);
                txtLambda.Text = lambda.ToString();
                sr.ReadLine();
                rodInertValues = new List<double>();
                for (int i = 0; i < tubesCount; ++i)
                {
                    // For each rod, three consecutive lines are read and the largest is kept; for
                    // example, 2.5, 4.1 and 3.0 give 4.1. Starting at -1 means any non-negative
                    // value replaces it.
                    double max = -1;
                    for (int j = 0; j < 3; ++j)
                    {
                        curLine = sr.ReadLine().Replace('.', ',');
                        double Ymaj = Convert.ToDouble(curLine);
                        if (Ymaj > max)
                        {
                            max = Ymaj;
                        }
                    }
                    rodInertValues.Add(max);
                }
                sr.Close();

                for (int i = 0; i < tubesCount; ++i)
                {
                    // One row per rod with a 1-based number; values are shown with up to three
                    // decimals.
                    rodsSummary.Rows.Add((i + 1).ToString(), rodSquareValues[i].ToString("0.###"), rodInertValues[i].ToString("0.###"));
                }
            }
            catch
            {
                // Any read or parse failure lands here, including a file that ends early (ReadLine
                // then returns null). Fields assigned before the failure keep their partly loaded
                // values, and SelectTubes is not run.
                MessageBox.Show("Входной файл имеет неверный формат!", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // With a sortament already loaded, the selection is redone immediately so the tubes
            // table matches the new rods.
            if (Sortament.Count > 0)
                SelectTubes();
        }
        /// <summary>
        /// Открыть файл профилей.
        /// </summary>
        private void openFrmFile()
        {
            // Lets the user pick a single .frm file and passes it to the shared open routine.
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.Filter = "Файлы Ferma (*.frm)|*.frm";
            dialog.Multiselect = false;
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                openFrmFileByName(dialog.FileName);
            }
        }
        /// <summary>
        /// Открыть файл Ferma.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOpen_Click(object sender, EventArgs e)
        {
            // The toolbar button and the "Открыть" menu item both arrive here.
            openFrmFile();
        }
        /// <summary>
        /// Кнопка для открытия сортамента.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSortament_Click(object sender, EventArgs e)
        {
            // The sortament file is chosen from .txt files only.
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.Filter = "Текстовые файлы (*.txt)|*.txt";
            dialog.Multiselect = false;
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                // The sortament file is read with the reader's default encoding, unlike the .frm
                // file.
                StreamReader sr = new StreamReader(dialog.FileName);
                try
                {
                    // The first line names the standard. Every later line must hold at least three
                    // tab-separated columns: size text, area and moment of inertia. A blank or
                    // short line throws and ends in the catch below.
                    standart = sr.ReadLine();
                    // The old list is replaced before parsing, so a failed load leaves only the
                    // entries read up to the bad line.
                    Sortament = new List<Tube>();
                    while (!sr.EndOfStream)
                    {
                        String line = sr.ReadLine();
                        Tube tube = new Tube();
                        tube.diams = line.Split('\t')[0];
                        tube.square = Convert.ToDouble(line.Split('\t')[1].Replace('.', ','));
                        tube.inertion = Convert.ToDouble(line.Split('\t')[2].Replace('.', ','));
                        Sortament.Add(tube);
                    }
                    sr.Close();
                    txtSortFileName.Text = Path.GetFileName(dialog.FileName);
                }
                catch
                {
                    MessageBox.Show("Входной файл имеет неверный формат!", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                txtStandart.Text = standart;
                // Runs even when no .frm is open; tubesCount is then zero and the tubes table
                // stays empty.
                SelectTubes();
            }
        }
        /// <summary>
        /// Выбор профилей из сортамента.
        /// </summary>
        private void SelectTubes()
        {
            // Sorting by inertia makes ties in area resolve toward the tube with the smaller
            // inertia, because the scan below keeps the first minimum it meets.
            Sortament.Sort((Tube a, Tube b) => { return a.inertion.CompareTo(b.inertion); });
            SelectedTubes = new List<Tube>();

            tubes.Rows.Clear();
            // Saving becomes available only once a selection has been made.
            EnableSaving();

            for (int i = 0; i < tubesCount; ++i)
            {
                // The candidates for rod i are the tubes that meet both its required inertia and
                // its required area. Example: a rod needs area 5 and inertia 10 and the entries
                // are (4, 12), (6, 11), (7, 15); the candidates are (6, 11) and (7, 15).
                List<Tube> selected = Sortament.FindAll((Tube t) => { return t.inertion >= rodInertValues[i] && t.square >= rodSquareValues[i]; });
                if (selected.Count > 0)
                {
                    double min = selected[0].square;
                    int id = 0;
                    // Keeps the candidate with the smallest area; the strict "<" keeps the
                    // earliest one on a tie. In the example above, (6, 11) is chosen.
                    for (int j = 1; j < selected.Count; ++j)
                    {
                        if (selected[j].square < min)
                        {
                            min = selected[j].square;
                            id = j;
                        }
                    }
                    SelectedTubes.Add(selected[id]);
                    // SelectedTubes gets exactly one entry per rod in order, so index i here is
                    // rod i.
                    tubes.Rows.Add((i + 1).ToString(), SelectedTubes[i].diams,
                        SelectedTubes[i].square.ToString("0.###"), SelectedTubes[i].inertion.ToString("0.###"),
                        (i + 1).ToString());
                }
                else
                {
                    // When no tube qualifies, a zeroed placeholder keeps the indices aligned. Its
                    // zero inertia is the value ChangeSquareButton_Click checks to skip the rod,
                    // and saveAs writes its zero area.
                    Tube tube = new Tube();
                    tube.inertion = 0;
                    tube.square = 0;
                    tube.diams = "";
                    SelectedTubes.Add(tube);
                    // "######" marks a rod that has no suitable tube.
                    tubes.Rows.Add((i + 1).ToString(), "######", "######", "######", (i + 1).ToString());
                }
            }
        }
        /// <summary>
        /// Метод, который происходит после изменения выбора ячеек таблицы таблицы.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tubes_SelectionChanged(object sender, EventArgs e)
        {
            // Copies the selected rod's 1-based number into the "+"/"-" input box and selects the
            // same row in the rod summary.
            if (tubes.SelectedRows.Count > 0)
            {
                txtChangeSquare.Text = (tubes.SelectedRows[0].Index + 1).ToString();
                // The bounds check covers a summary table with fewer rows than the tubes table.
                if (rodsSummary.Rows.Count > tubes.SelectedRows[0].Index)
                    rodsSummary.Rows[tubes.SelectedRows[0].Index].Selected = true;
            }
        }
        /// <summary>
        /// Кнопка "Сохранить".
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // Saves over the currently opened .frm file.
            saveAs(inputFileName);
        }
        /// <summary>
        /// Сохранение результата в файл.
        /// </summary>
        /// <param name="fileName">Название файла.</param>
        private void saveAs(string fileName)
        {
            // ChangeExtension accepts the extension with or without a leading dot, so "nmi" gives
            // the same result as ".nmi".
            string nmiFileName = Path.ChangeExtension(fileName, "nmi");
            StreamWriter sw = new StreamWriter(fileName, false, Encoding.GetEncoding(1251));
            // This is the 3 header lines plus the 4 + 2·rods + 2·nodes lines stored by
            // openFrmFileByName, which is where the area block starts.
            int start = 4 + 3 + tubesCount * 2 + nodesCount * 2;
            for (int i = 0; i < start; ++i)
            {
                sw.WriteLine(outputFilePattern[i]);
            }
            for (int i = 0; i < SelectedTubes.Count; ++i)
            {
                // The areas of the chosen tubes replace the original ones. Commas are turned back
                // into dots, reversing the replacement made when reading.
                sw.WriteLine(SelectedTubes[i].square.ToString().Replace(',', '.'));
            }
            for (int i = start; i < outputFilePattern.Count; ++i)
            {
                sw.WriteLine(outputFilePattern[i]);
            }
            sw.Close();

            string inputNmiFileName = Path.ChangeExtension(inputFileName, "nmi");
            // The .nmi file is copied only when saving under a new name, overwriting any .nmi
            // already there, so that the saved .frm can be reopened.
            if (inputNmiFileName != nmiFileName)
            {
                File.Copy(inputNmiFileName, nmiFileName, true);
            }
            // Reopening re-reads the file just written and, when a sortament is loaded, runs the
            // selection again.
            openFrmFileByName(fileName);

        }
        /// <summary>
        /// Кнопка для реализации операций "+" и "-" для определения профиля.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ChangeSquareButton_Click(object sender, EventArgs e)
        {
            // Parsing or range errors are thrown into the empty catch, so invalid input leaves
            // everything unchanged without a message.
            if (SelectedTubes != null && SelectedTubes.Count > 0)
            {
                try
                {
                    // The box holds a 1-based rod number, for example 3 for the third row; it
                    // becomes a 0-based index after the range check.
                    int selectedIndex = Convert.ToInt32(txtChangeSquare.Text);
                    if (SelectedTubes.Count < selectedIndex || selectedIndex < 1)
                        throw new Exception();
                    selectedIndex -= 1;
                    // Rods holding the zeroed placeholder have no tube to step from.
                    if (SelectedTubes[selectedIndex].inertion == 0)
                        return;

                    // Re-sorting by area makes list neighbours the next smaller and next larger
                    // tubes. SelectTubes sorts by inertia again on its next run.
                    Sortament.Sort((Tube a, Tube b) => { return a.square.CompareTo(b.square); });
                    // The current tube is found by field-wise struct equality.
                    int index = Sortament.IndexOf(SelectedTubes[selectedIndex]);
                    // The two buttons share this handler and are told apart by comparing sender
                    // with btnDecSize.
                    if (sender == btnDecSize)
                    {
                        while (--index >= 0)
                        {
                            // Walks toward smaller areas until a tube's inertia exceeds the rod's
                            // requirement. Example: entries by area (3, 8), (4, 12), (5, 9), (6,
                            // 14), a requirement of 10 and current tube (6, 14); "-" skips (5, 9)
                            // and stops at (4, 12).
                            if (Sortament[index].inertion > rodInertValues[selectedIndex]) break;
                        }
                    }
                    else
                    {
                        while (++index < Sortament.Count)
                        {
                            // The same search toward larger areas.
                            if (Sortament[index].inertion > rodInertValues[selectedIndex]) break;
                        }
                    }
                    // The index ran past either end, so no qualifying neighbour exists and the
                    // selection is left as it was.
                    if (index < 0 || index >= Sortament.Count)
                        return;
                    SelectedTubes[selectedIndex] = Sortament[index];
                    // Only the displayed cells are updated here; the file changes only when the
                    // form is saved.
                    tubes.Rows[selectedIndex].Cells[1].Value = SelectedTubes[selectedIndex].diams;
                    tubes.Rows[selectedIndex].Cells[2].Value = SelectedTubes[selectedIndex].square.ToString();
                    tubes.Rows[selectedIndex].Cells[3].Value = SelectedTubes[selectedIndex].inertion.ToString();
                }
                catch { }
            }
        }
        /// <summary>
        /// Кнопка "Сохранить как...".
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void сохранитьКакToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Asks for a target .frm path; the .frm extension is added when the user omits one.
            SaveFileDialog dialog = new SaveFileDialog();
            dialog.Filter = "Файлы Ferma (*.frm)|*.frm";
            dialog.DefaultExt = "frm";
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                saveAs(dialog.FileName);
            }
        }
        /// <summary>
        /// Включение возможностей сохранения.
        /// </summary>
        private void EnableSaving()
        {
            // The toolbar button and both save menu items are switched together.
            btnSave.Enabled = true;
            сохранитьToolStripMenuItem.Enabled = true;
            сохранитьКакToolStripMenuItem.Enabled = true;
        }
        /// <summary>
        /// Отключение возможностей сохренения.
        /// </summary>
        private void DisableSaving()
        {
            // Switched off at start-up and whenever the loaded data is cleared.
            btnSave.Enabled = false;
            сохранитьToolStripMenuItem.Enabled = false;
            сохранитьКакToolStripMenuItem.Enabled = false;
        }
        /// <summary>
        /// Метод, который закрывает файл.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClose_Click(object sender, EventArgs e)
        {
            // Closes the truss file only: the sortament, standard and slenderness display stay
            // loaded.
            DisableSaving();
            if (SelectedTubes != null)
                SelectedTubes.Clear();
            if (rodInertValues!=null)
                rodInertValues.Clear();
            if (rodSquareValues != null)
                rodSquareValues.Clear();
            rodsSummary.Rows.Clear();
            tubes.Rows.Clear();
            txtChangeSquare.Text = txtFileName.Text = "";
            // Setting the count to zero keeps a later SelectTubes from reading the cleared rod
            // lists.
            tubesCount = 0;
        }
        /// <summary>
        /// Кнопка для очистки рабочей области и закрытия всех файлов.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClear_Click(object sender, EventArgs e)
        {
            // Unlike btnClose_Click, this also empties the sortament. A later open therefore skips
            // the automatic selection, because Sortament.Count is zero.
            DisableSaving();
            btnSave.Enabled = false;
            if (Sortament!=null)
                Sortament.Clear();
            if (SelectedTubes!=null)
                SelectedTubes.Clear();
            if (rodInertValues!=null)
                rodInertValues.Clear();
            if (rodSquareValues != null)
                rodSquareValues.Clear();
            rodsSummary.Rows.Clear();
            tubes.Rows.Clear();
            txtChangeSquare.Text = txtFileName.Text = txtLambda.Text = txtSortFileName.Text = txtStandart.Text = "";
            // The count is reset for the same reason as in btnClose_Click.
            tubesCount = 0;
        }
        /// <summary>
        /// Кнопка справки: краткое описание работы с программой.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnHelp_Click(object sender, EventArgs e)
        {
            // The text describes the workflow: open a .frm with its .nmi, load a sortament, adjust
            // tubes with "+"/"-", then save.
            MessageBox.Show("1. Откройте файл Ferma (.frm); рядом с ним должен лежать файл .nmi с тем же именем.\n" +
                "2. Выберите файл сортамента (.txt): для каждого стержня подбирается труба наименьшей площади, " +
                "у которой площадь и момент инерции не меньше требуемых; \"######\" - подходящей трубы нет.\n" +
                "3. Введите № стержня и нажмите \"+\" или \"-\", чтобы взять соседнюю трубу большей или меньшей площади.\n" +
                "4. \"Сохранить\" записывает выбранные площади в файл .frm.", "Описание программы");
        }
        /// <summary>
        /// Пункт меню "О программе".
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void оПрограммеToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The name and version come from the application's assembly information.
            MessageBox.Show(Application.ProductName + ", версия " + Application.ProductVersion, "О программе");
        }
        /// <summary>
        /// Метод, который происходит после изменения выбора ячеек таблицы характеристик стержней.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rodsSummary_SelectionChanged(object sender, EventArgs e)
        {
            // Mirrors a selection in the rod summary onto the tubes table. The bounds check covers
            // a tubes table that is shorter, for example before any sortament is loaded.
            if (rodsSummary.SelectedRows.Count > 0 && tubes.Rows.Count > rodsSummary.SelectedRows[0].Index)
                tubes.Rows[rodsSummary.SelectedRows[0].Index].Selected = true;
        }
        #endregion
        #region AutoMethods

        /// <summary>
        /// Очистка ресурсов, занятых формой.
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // Releases designer-held components when the form is disposed explicitly, then lets
            // the base class release the controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Инициализация компонентов формы.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProjectForm));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.файлToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.открытьToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.сохранитьToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.сохранитьКакToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.закрытьToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.справкаToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.описаниеПрограммыToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.оПрограммеToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pnlToolbar = new System.Windows.Forms.Panel();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnHelp = new System.Windows.Forms.Button();
            this.btnSortament = new System.Windows.Forms.Button();
            this.btnClear = new System.Windows.Forms.Button();
            this.btnOpen = new System.Windows.Forms.Button();
            this.lblFileName = new System.Windows.Forms.Label();
            this.lblSortFilename = new System.Windows.Forms.Label();
            this.lblStandart = new System.Windows.Forms.Label();
            this.txtFileName = new System.Windows.Forms.TextBox();
            this.txtSortFileName = new System.Windows.Forms.TextBox();
            this.txtStandart = new System.Windows.Forms.TextBox();
            this.pctLambda = new System.Windows.Forms.PictureBox();
            this.txtLambda = new System.Windows.Forms.TextBox();
            this.MainPanel = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.gpbChangesquare = new System.Windows.Forms.GroupBox();
            this.btnDecSize = new System.Windows.Forms.Button();
            this.btnIncSize = new System.Windows.Forms.Button();
            this.txtChangeSquare = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.tubes = new System.Windows.Forms.DataGridView();
            this.tubeNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tubeSize = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.squares = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.inertions = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.repNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.rodsSummary = new System.Windows.Forms.DataGridView();
            this.number = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.square = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.inertion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.menuStrip1.SuspendLayout();
            this.pnlToolbar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pctLambda)).BeginInit();
            this.MainPanel.SuspendLayout();
            this.gpbChangesquare.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tubes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rodsSummary)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.BackColor = System.Drawing.SystemColors.Control;
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.файлToolStripMenuItem,
            this.справкаToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(739, 24);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // файлToolStripMenuItem
            // 
            this.файлToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.открытьToolStripMenuItem,
            this.сохранитьToolStripMenuItem,
            this.сохранитьКакToolStripMenuItem,
            this.закрытьToolStripMenuItem});
            this.файлToolStripMenuItem.Name = "файлToolStripMenuItem";
            this.файлToolStripMenuItem.Size = new System.Drawing.Size(48, 20);
            this.файлToolStripMenuItem.Text = "Файл";
            // 
            // открытьToolStripMenuItem
            // 
            this.открытьToolStripMenuItem.Name = "открытьToolStripMenuItem";
            this.открытьToolStripMenuItem.Size = new System.Drawing.Size(162, 22);
            this.открытьToolStripMenuItem.Text = "Открыть";
            this.открытьToolStripMenuItem.Click += new System.EventHandler(this.btnOpen_Click);
            // 
            // сохранитьToolStripMenuItem
            // 
            this.сохранитьToolStripMenuItem.Name = "сохранитьToolStripMenuItem";
            this.сохранитьToolStripMenuItem.Size = new System.Drawing.Size(162, 22);
            this.сохранитьToolStripMenuItem.Text = "Сохранить";
            this.сохранитьToolStripMenuItem.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // сохранитьКакToolStripMenuItem
            // 
            this.сохранитьКакToolStripMenuItem.Name = "сохранитьКакToolStripMenuItem";
            this.сохранитьКакToolStripMenuItem.Size = new System.Drawing.Size(162, 22);
            this.сохранитьКакToolStripMenuItem.Text = "Сохранить как...";
            this.сохранитьКакToolStripMenuItem.Click += new System.EventHandler(this.сохранитьКакToolStripMenuItem_Click);
            // 
            // закрытьToolStripMenuItem
            // 
            this.закрытьToolStripMenuItem.Name = "закрытьToolStripMenuItem";
            this.закрытьToolStripMenuItem.Size = new System.Drawing.Size(162, 22);
            this.закрытьToolStripMenuItem.Text = "Закрыть";
            this.закрытьToolStripMenuItem.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // справкаToolStripMenuItem
            // 
            this.справкаToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.описаниеПрограммыToolStripMenuItem,
            this.оПрограммеToolStripMenuItem});
            this.справкаToolStripMenuItem.Name = "справкаToolStripMenuItem";
            this.справкаToolStripMenuItem.Size = new System.Drawing.Size(65, 20);
            this.справкаToolStripMenuItem.Text = "Справка";
            // 
            // описаниеПрограммыToolStripMenuItem
            // 
            this.описаниеПрограммыToolStripMenuItem.Name = "описаниеПрограммыToolStripMenuItem";
            this.описаниеПрограммыToolStripMenuItem.Size = new System.Drawing.Size(198, 22);
            this.описаниеПрограммыToolStripMenuItem.Text = "Описание программы";
            this.описаниеПрограммыToolStripMenuItem.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // оПрограммеToolStripMenuItem
            // 
            this.оПрограммеToolStripMenuItem.Name = "оПрограммеToolStripMenuItem";
            this.оПрограммеToolStripMenuItem.Size = new System.Drawing.Size(198, 22);
            this.оПрограммеToolStripMenuItem.Text = "О программе";
            this.оПрограммеToolStripMenuItem.Click += new System.EventHandler(this.оПрограммеToolStripMenuItem_Click);
            // 
            // pnlToolbar
            // 
            this.pnlToolbar.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlToolbar.Controls.Add(this.btnSave);
            this.pnlToolbar.Controls.Add(this.btnHelp);
            this.pnlToolbar.Controls.Add(this.btnSortament);
            this.pnlToolbar.Controls.Add(this.btnClear);
            this.pnlToolbar.Controls.Add(this.btnOpen);
            this.pnlToolbar.Location = new System.Drawing.Point(12, 27);
            this.pnlToolbar.Name = "pnlToolbar";
            this.pnlToolbar.Size = new System.Drawing.Size(152, 31);
            this.pnlToolbar.TabIndex = 6;
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.SystemColors.ButtonShadow;
            this.btnSave.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnSave.ForeColor = System.Drawing.SystemColors.AppWorkspace;
            this.btnSave.Image = global::tubeSelector.Properties.Resources.save;
            this.btnSave.Location = new System.Drawing.Point(33, 3);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(24, 24);
            this.btnSave.TabIndex = 10;
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnHelp
            // 
            this.btnHelp.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.btnHelp.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnHelp.ForeColor = System.Drawing.SystemColors.AppWorkspace;
            this.btnHelp.Image = global::tubeSelector.Properties.Resources.help;
            this.btnHelp.Location = new System.Drawing.Point(123, 3);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(24, 24);
            this.btnHelp.TabIndex = 9;
            this.btnHelp.UseVisualStyleBackColor = false;
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // btnSortament
            // 
            this.btnSortament.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.btnSortament.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnSortament.ForeColor = System.Drawing.SystemColors.AppWorkspace;
            this.btnSortament.Image = global::tubeSelector.Properties.Resources.sort;
            this.btnSortament.Location = new System.Drawing.Point(93, 3);
            this.btnSortament.Name = "btnSortament";
            this.btnSortament.Size = new System.Drawing.Size(24, 24);
            this.btnSortament.TabIndex = 8;
            this.btnSortament.UseVisualStyleBackColor = false;
            this.btnSortament.Click += new System.EventHandler(this.btnSortament_Click);
            // 
            // btnClear
            // 
            this.btnClear.BackColor = System.Drawing.SystemColors.ControlDark;
            this.btnClear.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnClear.ForeColor = System.Drawing.SystemColors.AppWorkspace;
            this.btnClear.Image = global::tubeSelector.Properties.Resources.clear;
            this.btnClear.Location = new System.Drawing.Point(63, 3);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(24, 24);
            this.btnClear.TabIndex = 7;
            this.btnClear.UseVisualStyleBackColor = false;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnOpen
            // 
            this.btnOpen.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.btnOpen.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnOpen.ForeColor = System.Drawing.SystemColors.AppWorkspace;
            this.btnOpen.Image = global::tubeSelector.Properties.Resources.open;
            this.btnOpen.Location = new System.Drawing.Point(3, 3);
            this.btnOpen.Name = "btnOpen";
            this.btnOpen.Size = new System.Drawing.Size(24, 24);
            this.btnOpen.TabIndex = 6;
            this.btnOpen.UseVisualStyleBackColor = false;
            this.btnOpen.Click += new System.EventHandler(this.btnOpen_Click);
            // 
            // lblFileName
            // 
            this.lblFileName.Location = new System.Drawing.Point(13, 72);
            this.lblFileName.Name = "lblFileName";
            this.lblFileName.Size = new System.Drawing.Size(130, 13);
            this.lblFileName.TabIndex = 7;
            this.lblFileName.Text = "Имя файла:";
            this.lblFileName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblSortFilename
            // 
            this.lblSortFilename.AutoSize = true;
            this.lblSortFilename.Location = new System.Drawing.Point(13, 95);
            this.lblSortFilename.Name = "lblSortFilename";
            this.lblSortFilename.Size = new System.Drawing.Size(130, 13);
            this.lblSortFilename.TabIndex = 8;
            this.lblSortFilename.Text = "Имя файла сортамента:";
            // 
            // lblStandart
            // 
            this.lblStandart.Location = new System.Drawing.Point(13, 119);
            this.lblStandart.Name = "lblStandart";
            this.lblStandart.Size = new System.Drawing.Size(130, 13);
            this.lblStandart.TabIndex = 9;
            this.lblStandart.Text = "Стандарт:";
            this.lblStandart.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtFileName
            // 
            this.txtFileName.BackColor = System.Drawing.Color.White;
            this.txtFileName.Location = new System.Drawing.Point(150, 69);
            this.txtFileName.Name = "txtFileName";
            this.txtFileName.ReadOnly = true;
            this.txtFileName.Size = new System.Drawing.Size(237, 20);
            this.txtFileName.TabIndex = 10;
            // 
            // txtSortFileName
            // 
            this.txtSortFileName.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.txtSortFileName.Location = new System.Drawing.Point(150, 92);
            this.txtSortFileName.Name = "txtSortFileName";
            this.txtSortFileName.ReadOnly = true;
            this.txtSortFileName.Size = new System.Drawing.Size(237, 20);
            this.txtSortFileName.TabIndex = 11;
            // 
            // txtStandart
            // 
            this.txtStandart.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.txtStandart.Location = new System.Drawing.Point(149, 116);
            this.txtStandart.Name = "txtStandart";
            this.txtStandart.ReadOnly = true;
            this.txtStandart.Size = new System.Drawing.Size(238, 20);
            this.txtStandart.TabIndex = 12;
            // 
            // pctLambda
            // 
            this.pctLambda.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pctLambda.Image = global::tubeSelector.Properties.Resources.lambda;
            this.pctLambda.Location = new System.Drawing.Point(488, 88);
            this.pctLambda.Name = "pctLambda";
            this.pctLambda.Size = new System.Drawing.Size(27, 26);
            this.pctLambda.TabIndex = 13;
            this.pctLambda.TabStop = false;
            // 
            // txtLambda
            // 
            this.txtLambda.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.txtLambda.Location = new System.Drawing.Point(522, 93);
            this.txtLambda.Name = "txtLambda";
            this.txtLambda.ReadOnly = true;
            this.txtLambda.Size = new System.Drawing.Size(42, 20);
            this.txtLambda.TabIndex = 14;
            // 
            // MainPanel
            // 
            this.MainPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.MainPanel.Controls.Add(this.label3);
            this.MainPanel.Controls.Add(this.gpbChangesquare);
            this.MainPanel.Controls.Add(this.label2);
            this.MainPanel.Controls.Add(this.tubes);
            this.MainPanel.Controls.Add(this.rodsSummary);
            this.MainPanel.Location = new System.Drawing.Point(12, 142);
            this.MainPanel.Name = "MainPanel";
            this.MainPanel.Size = new System.Drawing.Size(720, 335);
            this.MainPanel.TabIndex = 19;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(313, 9);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(297, 13);
            this.label3.TabIndex = 23;
            this.label3.Text = "Характеристики стандартных элементов из сортамента:";
            // 
            // gpbChangesquare
            // 
            this.gpbChangesquare.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.gpbChangesquare.Controls.Add(this.btnDecSize);
            this.gpbChangesquare.Controls.Add(this.btnIncSize);
            this.gpbChangesquare.Controls.Add(this.txtChangeSquare);
            this.gpbChangesquare.Controls.Add(this.label1);
            this.gpbChangesquare.Location = new System.Drawing.Point(313, 270);
            this.gpbChangesquare.Name = "gpbChangesquare";
            this.gpbChangesquare.Size = new System.Drawing.Size(397, 61);
            this.gpbChangesquare.TabIndex = 22;
            this.gpbChangesquare.TabStop = false;
            this.gpbChangesquare.Text = "Изменение площади стержня";
            // 
            // btnDecSize
            // 
            this.btnDecSize.Location = new System.Drawing.Point(300, 20);
            this.btnDecSize.Name = "btnDecSize";
            this.btnDecSize.Size = new System.Drawing.Size(75, 23);
            this.btnDecSize.TabIndex = 3;
            this.btnDecSize.Text = "-";
            this.btnDecSize.UseVisualStyleBackColor = true;
            this.btnDecSize.Click += new System.EventHandler(this.ChangeSquareButton_Click);
            // 
            // btnIncSize
            // 
            this.btnIncSize.Location = new System.Drawing.Point(221, 20);
            this.btnIncSize.Name = "btnIncSize";
            this.btnIncSize.Size = new System.Drawing.Size(75, 23);
            this.btnIncSize.TabIndex = 2;
            this.btnIncSize.Text = "+";
            this.btnIncSize.UseVisualStyleBackColor = true;
            this.btnIncSize.Click += new System.EventHandler(this.ChangeSquareButton_Click);
            // 
            // txtChangeSquare
            // 
            this.txtChangeSquare.Location = new System.Drawing.Point(108, 23);
            this.txtChangeSquare.Name = "txtChangeSquare";
            this.txtChangeSquare.Size = new System.Drawing.Size(74, 20);
            this.txtChangeSquare.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 25);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(64, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "№ стержня";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(3, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(137, 13);
            this.label2.TabIndex = 21;
            this.label2.Text = "Теоретические значения:";
            // 
            // tubes
            // 
            this.tubes.AllowUserToAddRows = false;
            this.tubes.AllowUserToDeleteRows = false;
            this.tubes.AllowUserToResizeRows = false;
            this.tubes.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.tubes.BackgroundColor = System.Drawing.Color.White;
            this.tubes.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.tubes.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.tubes.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.tubeNumber,
            this.tubeSize,
            this.squares,
            this.inertions,
            this.repNumber});
            this.tubes.Location = new System.Drawing.Point(313, 28);
            this.tubes.MultiSelect = false;
            this.tubes.Name = "tubes";
            this.tubes.ReadOnly = true;
            this.tubes.RowHeadersVisible = false;
            this.tubes.RowTemplate.Height = 18;
            this.tubes.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.tubes.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tubes.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.tubes.Size = new System.Drawing.Size(397, 236);
            this.tubes.TabIndex = 20;
            this.tubes.SelectionChanged += new System.EventHandler(this.tubes_SelectionChanged);
            // 
            // tubeNumber
            // 
            this.tubeNumber.HeaderText = "№";
            this.tubeNumber.Name = "tubeNumber";
            this.tubeNumber.ReadOnly = true;
            this.tubeNumber.Width = 43;
            // 
            // tubeSize
            // 
            this.tubeSize.HeaderText = "Размеры";
            this.tubeSize.Name = "tubeSize";
            this.tubeSize.ReadOnly = true;
            this.tubeSize.Width = 79;
            // 
            // squares
            // 
            this.squares.HeaderText = "Площади";
            this.squares.Name = "squares";
            this.squares.ReadOnly = true;
            this.squares.Width = 79;
            // 
            // inertions
            // 
            this.inertions.HeaderText = "Моменты инерции";
            this.inertions.Name = "inertions";
            this.inertions.ReadOnly = true;
            this.inertions.Width = 130;
            // 
            // repNumber
            // 
            this.repNumber.HeaderText = "№";
            this.repNumber.Name = "repNumber";
            this.repNumber.ReadOnly = true;
            this.repNumber.Width = 70;
            // 
            // rodsSummary
            // 
            this.rodsSummary.AllowUserToAddRows = false;
            this.rodsSummary.AllowUserToDeleteRows = false;
            this.rodsSummary.AllowUserToResizeRows = false;
            this.rodsSummary.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.rodsSummary.BackgroundColor = System.Drawing.Color.White;
            this.rodsSummary.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.rodsSummary.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.rodsSummary.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.number,
            this.square,
            this.inertion});
            this.rodsSummary.Location = new System.Drawing.Point(3, 28);
            this.rodsSummary.MultiSelect = false;
            this.rodsSummary.Name = "rodsSummary";
            this.rodsSummary.ReadOnly = true;
            this.rodsSummary.RowHeadersVisible = false;
            this.rodsSummary.RowTemplate.Height = 18;
            this.rodsSummary.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.rodsSummary.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.rodsSummary.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.rodsSummary.Size = new System.Drawing.Size(304, 236);
            this.rodsSummary.TabIndex = 19;
            this.rodsSummary.SelectionChanged += new System.EventHandler(this.rodsSummary_SelectionChanged);
            // 
            // number
            // 
            this.number.HeaderText = "№";
            this.number.Name = "number";
            this.number.ReadOnly = true;
            this.number.Width = 30;
            // 
            // square
            // 
            this.square.HeaderText = "Зад. площади";
            this.square.Name = "square";
            this.square.ReadOnly = true;
            // 
            // inertion
            // 
            this.inertion.HeaderText = "Необх. моменты инерции";
            this.inertion.Name = "inertion";
            this.inertion.ReadOnly = true;
            this.inertion.Width = 170;
            // 
            // ProjectForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(739, 485);
            this.Controls.Add(this.MainPanel);
            this.Controls.Add(this.txtLambda);
            this.Controls.Add(this.pctLambda);
            this.Controls.Add(this.txtStandart);
            this.Controls.Add(this.txtSortFileName);
            this.Controls.Add(this.txtFileName);
            this.Controls.Add(this.lblStandart);
            this.Controls.Add(this.lblSortFilename);
            this.Controls.Add(this.lblFileName);
            this.Controls.Add(this.pnlToolbar);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "ProjectForm";
            this.Text = "Tube Selector";
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.pnlToolbar.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pctLambda)).EndInit();
            this.MainPanel.ResumeLayout(false);
            this.MainPanel.PerformLayout();
            this.gpbChangesquare.ResumeLayout(false);
            this.gpbChangesquare.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tubes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rodsSummary)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// These controls are created and laid out in InitializeComponent, which also wires their
        /// click and selection events to the handlers above.
        /// </summary>
        private MenuStrip menuStrip1;
        private ToolStripMenuItem файлToolStripMenuItem;
        private ToolStripMenuItem открытьToolStripMenuItem;
        private ToolStripMenuItem сохранитьToolStripMenuItem;
        private ToolStripMenuItem сохранитьКакToolStripMenuItem;
        private ToolStripMenuItem закрытьToolStripMenuItem;
        private ToolStripMenuItem справкаToolStripMenuItem;
        private ToolStripMenuItem описаниеПрограммыToolStripMenuItem;
        private ToolStripMenuItem оПрограммеToolStripMenuItem;
        private Panel pnlToolbar;
        private Button btnSave;
        private Button btnHelp;
        private Button btnSortament;
        private Button btnClear;
        private Button btnOpen;
        private Label lblFileName;
        private Label lblSortFilename;
        private Label lblStandart;
        private TextBox txtFileName;
        private TextBox txtSortFileName;
        private TextBox txtStandart;
        private PictureBox pctLambda;
        private TextBox txtLambda;
        private Panel MainPanel;
        private DataGridView tubes;
        private DataGridViewTextBoxColumn tubeNumber;
        private DataGridViewTextBoxColumn tubeSize;
        private DataGridViewTextBoxColumn squares;
        private DataGridViewTextBoxColumn inertions;
        private DataGridViewTextBoxColumn repNumber;
        private DataGridView rodsSummary;
        private DataGridViewTextBoxColumn number;
        private DataGridViewTextBoxColumn square;
        private DataGridViewTextBoxColumn inertion;
        private GroupBox gpbChangesquare;
        private Label label2;
        /// <summary>
        /// Both size buttons use ChangeSquareButton_Click, which checks for btnDecSize to choose
        /// the direction.
        /// </summary>
        private Button btnDecSize;
        private Button btnIncSize;
        private TextBox txtChangeSquare;
        private Label label1;
        private Label label3;
        #endregion
    }
}
