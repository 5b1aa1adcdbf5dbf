
/*
 * Shows a list of notices in the gTekst1 grid and, when a row is opened, puts its Detalji text in
 * tbDetalji, sets that row's font to normal and shows or hides the action button. fGetInfo must
 * run first: it caches the selected row and reads its id, action, button label and link from fixed
 * cell positions. The other methods use those cached values. After the window closes, a caller can
 * read max_id, akcija, link and SelectedTag.
 */
using Newtonsoft.Json.Linq;

using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;


namespace TELRITRO
{
    public partial class Obavijesti : Window
    {
        /// <summary>
        /// Holds the highest id of any notice opened here. It is public, so a caller can seed it,
        /// and ObavijestIdtoReg only ever raises it.
        /// </summary>
        public int max_id;


        /// <summary>
        /// Stays -1 unless the window is closed through fExitObavijesti.
        /// </summary>
        public object SelectedTag = -1;
        public string akcija;
        public string link;
        object selected_item;

        int selected_index;
        string selected_id;

        int current_row_index;
        string run_name;
        public Obavijesti()
        {
            WindowStartupLocation = WindowStartupLocation.CenterScreen;
            InitializeComponent();
        }
        #region risizing
        private void gTekst1_Click(object sender, MouseButtonEventArgs e)
        {
            if (selected_item == null) return;
            // Reads the cell at the "Detalji" column position of the row picked up on mouse-up;
            // selected_item and selected_index must already be set by fGetInfo, so a double-click
            // before any mouse-up does nothing. The row is brought into view first, since
            // GetCellContent returns null for a row that is not generated.
            this.gTekst1.ScrollIntoView(this.selected_item);
            this.gTekst1.UpdateLayout();
            // This line sits outside the try, so if no column has the header "Detalji", the -1
            // index throws here without a message box.
            string str = (this.gTekst1.SelectedCells[this.selected_index].Column.GetCellContent(this.selected_item) as TextBlock).Text;
            try
            {
                this.tbDetalji.Text = str;
                this.tbDetalji.Focus();
                this.FontChange();
                this.fAkcija();
                this.ObavijestIdtoReg();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void fGetInfo(object sender, RoutedEventArgs e)
        {
            this.selected_item = this.gTekst1.SelectedItem;
            if (this.selected_item == null) return;
            this.gTekst1.ScrollIntoView(this.selected_item);
            this.gTekst1.UpdateLayout();
            // IndexOf(null) gives -1 when the header is missing; if Detalji is the second column,
            // selected_index is 1.
            this.selected_index = this.gTekst1.Columns.IndexOf(this.gTekst1.Columns.FirstOrDefault(c => c.Header.ToString() == "Detalji"));
            // Cells 2 to 5 are read by position as id, action, button label and link, so
            // reordering the grid's columns changes what each field gets.
            this.selected_id = (this.gTekst1.SelectedCells[2].Column.GetCellContent(this.selected_item) as TextBlock).Text;
            // This is -1 when there is no current item, which FontChange checks for.
            this.current_row_index = this.gTekst1.Items.IndexOf(this.gTekst1.CurrentItem);
            this.akcija = (this.gTekst1.SelectedCells[3].Column.GetCellContent(this.selected_item) as TextBlock).Text;
            this.run_name = (this.gTekst1.SelectedCells[4].Column.GetCellContent(this.selected_item) as TextBlock).Text;
            this.link = (this.gTekst1.SelectedCells[5].Column.GetCellContent(this.selected_item) as TextBlock).Text;
        }
        /// <summary>
        /// gTekst1_Click never reads its event args, so passing null is harmless.
        /// </summary>
        private void fShowDetalji(object sender, RoutedEventArgs e) => gTekst1_Click(sender, null);
        private void fObavijesti_Loaded(object sender, RoutedEventArgs e)
        {
            this.gTekst1.SelectedIndex = -1;
            this.gTekst1.RowBackground = Brushes.Transparent;
            // Every row starts bold, and FontChange sets a row to normal once it is opened.
            this.gTekst1.FontWeight = FontWeights.Bold;
            this.tbDetalji.Focus();
            this.tbDetalji.Text = "";
        }

        public void FontChange()
        {
            // ContainerFromIndex returns null for a row that is not generated, for example one
            // scrolled out of view; such a row is left as it is.
            if (this.current_row_index != -1 && this.gTekst1.ItemContainerGenerator.ContainerFromIndex(this.current_row_index) is DataGridRow row)
            {
                row.FontWeight = FontWeights.Normal;
            }
        }
        private void ObavijestIdtoReg()
        {
            // A non-numeric id throws FormatException, which the caller's try catches. Opening ids
            // 7 and then 3 leaves max_id at 7.
            int id = Convert.ToInt32(this.selected_id);
            if (max_id < id)
            {
                max_id = id;
            }
        }
        private void fAkcija()
        {
            if (akcija == "") { this.btnAkcija.Visibility = Visibility.Hidden; }
            else
            {
                this.btnAkcija.Content = this.run_name;
                this.btnAkcija.Visibility = Visibility.Visible;
            }
        }
        private void fExitObavijesti(object sender, RoutedEventArgs e)
        {
            // The clicked button's Tag becomes SelectedTag.
            this.SelectedTag = (sender as Button).Tag;
            this.Close();
        }
        #endregion
    }
}
