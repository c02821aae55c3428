/*
 * Provides a DataGridView column for dates. CalendarColumn uses CalendarCell as its cell template,
 * and the cell names CalendarEditingControl, a DateTimePicker that implements the grid's
 * editing-control contract, as its editor. When a cell enters edit mode, the cell seeds the picker
 * with its own value or with today's date. Each change in the picker flags the cell dirty so the
 * grid commits the new DateTime.
 */
using System;
using System.Windows.Forms;

namespace ZEN_Manager.Forms
{
    /// <summary>
    /// Colonna del DataGridView le cui celle mostrano una data e la modificano con un DateTimePicker.
    /// </summary>
    public class CalendarColumn : DataGridViewColumn
    {
        /// <summary>
        /// The CalendarCell given here becomes the column's cell template, which the grid copies to
        /// create each row's cell.
        /// </summary>
        public CalendarColumn() : base(new CalendarCell())
        {
        }
    }

    public class CalendarCell : DataGridViewTextBoxCell
    {
        public CalendarCell()
        {
            // Data breve, senza ora.
            Style.Format = "d";
        }

        public override void InitializeEditingControl(int rowIndex, object initialFormattedValue, DataGridViewCellStyle dataGridViewCellStyle)
        {
            base.InitializeEditingControl(rowIndex, initialFormattedValue, dataGridViewCellStyle);
            // The cast holds because EditType names CalendarEditingControl, so the grid has
            // already created that control when this runs.
            CalendarEditingControl ctl = (CalendarEditingControl)DataGridView.EditingControl;
            // Una cella vuota parte dalla data di oggi.
            object valore = GetValue(rowIndex);
            // DBNull is checked as well as null because empty values bound from a DataTable arrive
            // as DBNull.
            ctl.Value = (valore == null || valore == DBNull.Value) ? DateTime.Today : (DateTime)valore;
        }

        public override Type EditType
        {
            get { return typeof(CalendarEditingControl); }
        }

        public override Type ValueType
        {
            get { return typeof(DateTime); }
        }

        /// <summary>
        /// New rows also start at today's date, matching what the editor shows for an empty cell.
        /// </summary>
        public override object DefaultNewRowValue
        {
            get { return DateTime.Today; }
        }
    }

    class CalendarEditingControl : DateTimePicker, IDataGridViewEditingControl
    {
        private bool valueChanged;

        public CalendarEditingControl()
        {
            Format = DateTimePickerFormat.Short;
        }

        public object EditingControlFormattedValue
        {
            get { return Value.ToShortDateString(); }
            // Strings are parsed with the current culture; values of any other type are ignored
            // and the picker keeps its date.
            set
            {
                if (value is string)
                    Value = DateTime.Parse((string)value);
            }
        }

        public object GetEditingControlFormattedValue(DataGridViewDataErrorContexts context)
        {
            return EditingControlFormattedValue;
        }

        public void ApplyCellStyleToEditingControl(DataGridViewCellStyle dataGridViewCellStyle)
        {
            Font = dataGridViewCellStyle.Font;
            CalendarForeColor = dataGridViewCellStyle.ForeColor;
            CalendarMonthBackground = dataGridViewCellStyle.BackColor;
        }

        public int EditingControlRowIndex { get; set; }

        public bool EditingControlWantsInputKey(Keys key, bool dataGridViewWantsInputKey)
        {
            // Le frecce e i tasti di pagina servono al DateTimePicker.
            switch (key & Keys.KeyCode)
            {
                case Keys.Left:
                case Keys.Up:
                case Keys.Down:
                case Keys.Right:
                case Keys.Home:
                case Keys.End:
                case Keys.PageDown:
                case Keys.PageUp:
                    return true;
                default:
                    // Any other key goes to the picker only when the grid itself does not want it.
                    return !dataGridViewWantsInputKey;
            }
        }

        public void PrepareEditingControlForEdit(bool selectAll)
        {
        }

        public bool RepositionEditingControlOnValueChange
        {
            get { return false; }
        }

        public DataGridView EditingControlDataGridView { get; set; }

        public bool EditingControlValueChanged
        {
            get { return valueChanged; }
            set { valueChanged = value; }
        }

        public Cursor EditingPanelCursor
        {
            get { return base.Cursor; }
        }

        protected override void OnValueChanged(EventArgs eventargs)
        {
            // La griglia deve sapere che la cella è cambiata, così salva il nuovo valore.
            valueChanged = true;
            EditingControlDataGridView.NotifyCurrentCellDirty(true);
            base.OnValueChanged(eventargs);
        }
    }
}
