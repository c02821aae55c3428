/*
 * Shared static helpers for the WinForms screens: opening child and modal forms, switching the
 * contents of containers between edit and read-only, and localizing control text through
 * getKeyValue, which looks up keys in a resource set using the culture from the `lingua` setting.
 * The grid helpers expect a DataGridView bound to a BindingSource whose DataSource is the typed
 * dsPPC2 dataset and whose DataMember names the table. They choose the matching table adapter by
 * that name, and each of them ends in setDataGridViewRow, which sets the toolstrip buttons through
 * setButtonsStatus. setComboCell attaches the draw and selection handlers at the bottom of the
 * class to a grid's editing controls, and those handlers draw through showcomboboxmultiplecolumn.
 * The rest covers a CSV catalogue import, permission checks against tUtenti, SMTP mail, tree
 * numbering and a catalogue filter string.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ZEN_Manager.Data;
using dsPPC2TableAdapters = ZEN_Manager.Data.dsPPC2TableAdapters;
using ZEN_Manager.Forms;

namespace ZEN_Manager.Classes
{
    /// <summary>
    /// Holds no state: every member is static and works only on its arguments, the settings and the
    /// database.
    /// </summary>
    class All
    {
        /// <summary>
        /// Looks for an open MDI child of exactly type T, so a derived form type does not count as
        /// a match. If none is found it creates one with T's parameterless constructor, maximizes
        /// it, gives it a 1270x600 scroll area and shows it; otherwise it brings the existing child
        /// to the front. Called this way, each form type has at most one open child. The wait
        /// cursor is set before the search and reset at the end on both paths.
        /// </summary>
        public static void ShowOrActivateChildForm<T>(frmMain frmMDI) where T : Form
        {
            Form myChild =
                frmMDI.MdiChildren.Where(c => c.GetType() == typeof(T)).FirstOrDefault();
            Cursor.Current = Cursors.WaitCursor;
            if (myChild == null)
            {
                myChild = (Form)Activator.CreateInstance(typeof(T));
                myChild.WindowState = FormWindowState.Maximized;
                myChild.MdiParent = frmMDI;
                myChild.AutoScroll = true;
                myChild.AutoScrollMinSize = new System.Drawing.Size(1270, 600);
                myChild.Show();
            }
            else
                myChild.Activate();
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Builds a new instance on each call and shows it with ShowDialog, which blocks the caller
        /// until the form closes. The caption set by the constructor is compared with the localized
        /// "frmValute" string. A form whose caption matches keeps its designed size; any other form
        /// is given a 1310x640 size and a 1270x600 scroll area.
        /// </summary>
        public static void ShowOrActivateForm<T>() where T : Form
        {
            Form myChild = (Form)Activator.CreateInstance(typeof(T));
            myChild.WindowState = FormWindowState.Normal;
            myChild.AutoScroll = true;
            if (myChild.Text != getKeyValue("frmValute"))
            {
                myChild.AutoScrollMinSize = new System.Drawing.Size(1270, 600);
                myChild.Size = new System.Drawing.Size(1310, 640);
            }
            myChild.ShowDialog();
        }

        /// <summary>
        /// Dispatches on the lower-cased runtime type name, so only these exact types match and a
        /// subclass falls through to its default case. For the three container types, only direct
        /// children are changed and nested containers are skipped. Controls of types not listed in
        /// the inner switch, such as labels, are left as they are.
        /// </summary>
        public static void setEditMode(Control controllopadre, bool editstate, bool skiptoolstripifpresent = false)
        {
            string ctrl = controllopadre.GetType().Name.ToLower();
            string tipocontrollo;
            switch (ctrl)
            {
                case "tabpage":
                case "tablelayoutpanel":
                case "groupbox":
                    foreach (Control item in controllopadre.Controls)
                    {
                        tipocontrollo = item.GetType().Name.ToLower();
                        switch (tipocontrollo)
                        {
                            case "textbox":
                                {
                                    TextBox txt = (TextBox)item;
                                    // TextBoxes are switched through ReadOnly rather than Enabled.
                                    // A TextBox whose CausesValidation is false is never touched
                                    // and keeps its current ReadOnly state.
                                    if (txt.CausesValidation) txt.ReadOnly = !editstate;
                                    break;
                                }
                            case "combobox":
                            case "datetimepicker":
                            case "bindingnavigator":
                            case "button":
                            case "checkbox":
                                item.Enabled = editstate;
                                break;
                            case "toolstrip":
                                {
                                    // When the flag is set, the toolstrip is enabled whatever
                                    // editstate is. cancelDataGridViewRowChanges passes true so
                                    // the toolstrip stays usable after it leaves edit mode.
                                    if (skiptoolstripifpresent)
                                        item.Enabled = true;
                                    else
                                        item.Enabled = editstate;
                                    break;
                                }
                            case "datagridview":
                                {
                                    ((DataGridView)item).ReadOnly = !editstate;
                                    break;
                                }
                        }
                    }
                    break;
                default:
                    // Any other control type is enabled or disabled as a whole, and in WinForms
                    // that also disables all of its child controls.
                    controllopadre.Enabled = editstate;
                    break;
            }
        }

        /// <summary>
        /// Finds resource keys from control or item names, or from column Tags in a ListView, after
        /// removing every occurrence of prefix from them. Example: prefix "lbl_" and a label named
        /// "lbl_Nome" give the key "Nome", and the label text becomes that key's string followed by
        /// suffix (for example ":"). In most branches an empty lookup leaves the text as it is. The
        /// ContextMenuStrip and ToolStrip branches assign the result even when it is empty.
        /// </summary>
        public static void fillLabels(Control parentcontrol, string prefix = "", string suffix = "")
        {
            string tag, localized;
            string ctrltype = parentcontrol.GetType().Name.ToLower();

            switch (ctrltype)
            {
                case "contextmenustrip":
                    {
                        ContextMenuStrip t = (ContextMenuStrip)parentcontrol;
                        // OfType keeps only drop-down items, so separators and other item kinds
                        // are skipped. Menu item text is replaced whether or not a string was
                        // found.
                        foreach (ToolStripDropDownItem item in t.Items.OfType<ToolStripDropDownItem>())
                        {
                            tag = item.Name;
                            localized = All.getKeyValue(tag);
                            item.Text = localized;
                            //Sub menu
                            foreach (ToolStripItem dropitem in item.DropDownItems)
                            {
                                tag = dropitem.Name;
                                localized = All.getKeyValue(tag);
                                dropitem.Text = localized;
                            }
                        }
                        return;
                    }
                case "listview":
                    {
                        ListView t = (ListView)parentcontrol;
                        foreach (ColumnHeader column in t.Columns)
                        {
                            // Each column needs a non-null Tag, because ToString is called on it
                            // directly.
                            tag = column.Tag.ToString().Replace(prefix, "");
                            localized = All.getKeyValue(tag);
                            if (!string.IsNullOrEmpty(localized))
                            {
                                column.Text = localized;
                            }
                        }
                        return;
                    }
                case "datagridview":
                    {
                        DataGridView t = (DataGridView)parentcontrol;
                        foreach (DataGridViewColumn column in t.Columns)
                        {
                            // Hidden columns keep their header text.
                            if (!column.Visible) continue; //Skip non visible columns
                            tag = column.Name.Replace(prefix, "");
                            localized = All.getKeyValue(tag);
                            if (!string.IsNullOrEmpty(localized))
                            {
                                column.HeaderText = localized;
                            }
                        }
                        return;
                    }
                case "tabpage":
                    {
                        TabPage t = (TabPage)parentcontrol;
                        foreach (Control item in t.Controls)
                        {
                            // Only controls whose type is exactly Label are renamed. Derived label
                            // types and other controls in the page are not.
                            if (item.GetType() == typeof(Label))
                            {
                                tag = item.Name.Replace(prefix, "");
                                localized = All.getKeyValue(tag);
                                if (!string.IsNullOrEmpty(localized)) item.Text = localized + suffix;
                            }
                        }
                        return;
                    }
                case "toolstrip":
                    {
                        ToolStrip t = (ToolStrip)parentcontrol;
                        foreach (ToolStripItem item in t.Items)
                        {
                            tag = item.Name;
                            ctrltype = item.GetType().Name.ToLower();
                            // Separators have no text, so they are skipped before any lookup.
                            if (ctrltype == "toolstripseparator") continue;
                            localized = All.getKeyValue(tag);
                            switch (ctrltype)
                            {
                                // Buttons and toolstrip text boxes get only a tooltip, and their
                                // Text is left as it is.
                                case "toolstripbutton":
                                case "toolstriptextbox":
                                    item.ToolTipText = localized;
                                    break;
                                // A drop-down button gets a tooltip, and each item in its
                                // drop-down gets its Text from its own name. This goes one level
                                // deep.
                                case "toolstripdropdownbutton":
                                    {
                                        var drop = (ToolStripDropDownButton)item;
                                        tag = drop.Name;
                                        localized = All.getKeyValue(tag);
                                        drop.ToolTipText = localized;
                                        //Sub menu
                                        foreach (ToolStripItem dropitem in drop.DropDownItems)
                                        {
                                            tag = dropitem.Name;
                                            localized = All.getKeyValue(tag);
                                            dropitem.Text = localized;
                                        }
                                        break;
                                    }
                                // Any other item kind, such as a toolstrip label, gets Text even
                                // when the lookup returned an empty string.
                                default:
                                    item.Text = localized;
                                    break;
                            }
                        }
                        return;
                    }
                case "groupbox":
                    {
                        GroupBox t = (GroupBox)parentcontrol;
                        // The group box caption uses its own name with no prefix removal and no
                        // suffix, and it is assigned even when the lookup is empty.
                        t.Text = All.getKeyValue(t.Name);
                        foreach (Control item in t.Controls)
                        {
                            if (item.GetType() == typeof(Label))
                            {
                                tag = item.Name.Replace(prefix, "");
                                localized = All.getKeyValue(tag);
                                if (!string.IsNullOrEmpty(localized)) item.Text = localized + suffix;
                            }
                        }
                        return;
                    }
                case "tablelayoutpanel":
                    {
                        TableLayoutPanel t = (TableLayoutPanel)parentcontrol;
                        foreach (Control item in t.Controls)
                        {
                            if (item.GetType() == typeof(Label))
                            {
                                tag = item.Name.Replace(prefix, "");
                                localized = All.getKeyValue(tag);
                                if (!string.IsNullOrEmpty(localized)) item.Text = localized + suffix;
                            }
                        }
                        return;
                    }
                default:
                    {
                        // An empty prefix uses the control's name as it stands.
                        if (prefix == "")
                        {
                            tag = parentcontrol.Name;
                        }
                        else
                        {
                            tag = parentcontrol.Name.Replace(prefix, "");
                        }
                        break;
                    }
            }

            // Reached only from the default case, because every other case returns. The lookup
            // applies to the control itself.
            localized = All.getKeyValue(tag);
            if (!string.IsNullOrEmpty(localized)) parentcontrol.Text = localized + suffix;
        }

        /// <summary>
        /// Loads the whole tCataloghi table, asks for a CSV file, skips its first line and splits
        /// each following line on ';'. Only lines with exactly 10 fields and a non-blank first
        /// field are used. Field 0 (IdPriledor) is the match key: a matching row is updated in
        /// place, and otherwise a new row is added. All changes are written by the single Update
        /// call after the loop, so any exception before it leaves the database as it was. Images
        /// copied before that point stay copied.
        /// </summary>
        public static void AggiornaCatalogo()
        {
            System.IO.StreamReader sr = null;
            var ta = new dsPPC2TableAdapters.ta_Cataloghi();
            OpenFileDialog opf=new OpenFileDialog();
            dsPPC2.tCataloghiDataTable dtcat = new dsPPC2.tCataloghiDataTable();
            try
            {
                ta.Fill(dtcat);

                opf.Title = All.getKeyValue("msg_catalogo");
                opf.Filter = "Files .CSV|*.csv";

                if (opf.ShowDialog() == DialogResult.OK)
                {
                    sr = new System.IO.StreamReader(opf.FileName);
                    sr.ReadLine();
                    while (!sr.EndOfStream)
                    {
                        string[] fields = sr.ReadLine().Split(';');
                        if (fields.Length == 10)
                        {
                            if (fields[0].Trim() == "") continue;
                            dsPPC2.tCataloghiRow nriga;                            
                            // Single quotes are doubled to escape them inside the filter
                            // expression. For example, the key AB'1 becomes IdPriledor='AB''1'.
                            // The Count tells whether the row exists.
                            int num = (int)dtcat.Compute("Count(IdCatalogo)", "IdPriledor='" + fields[0].Trim().Replace("'", "''") + "'");
                            if (num == 0)
                            {                                
                                nriga = dtcat.NewtCataloghiRow();
                            }
                            else
                            {
                                // First is used on the Select result, so if several rows share the
                                // key, only the first one is updated.
                                nriga = (dsPPC2.tCataloghiRow)dtcat.Select("IdPriledor='" + fields[0].Trim().Replace("'", "''") + "'").First();
                            }
                            nriga.Ambito = fields[9].Trim();
                            nriga.IdPriledor = fields[0].Trim();
                            nriga.TipoComponente = fields[1].Trim();
                            nriga.MarcaComponente = fields[2].Trim();
                            nriga.ModelloComponente = fields[3].Trim();
                            nriga.DescrComponente = fields[4].Trim();
                            string memoria = fields[5].Trim().ToLower();
                            // Only "si" or "sì" in any letter case, after trimming, gives true.
                            // Any other text, including an empty field, gives false.
                            nriga.Memoria = (memoria == "si" || memoria == "sì") ? true : false;
                            string trasmettitore = fields[6].Trim().ToLower();
                            nriga.Trasmettitore = (trasmettitore == "si" || trasmettitore == "sì") ? true : false;
                            string obsoleto = fields[7].Trim().ToLower();
                            nriga.Obsoleto = (obsoleto == "si" || obsoleto == "sì") ? true : false;                                
                            nriga.NomeImmagine = fields[8].Trim();

                            // A new row is added only after all its fields are filled, so its
                            // columns are already set when it joins the table.
                            if (num == 0)
                            {
                                dtcat.Rows.Add(nriga);
                            }

                            //Aggiorna l'immagine se presente                            
                            System.IO.FileInfo pathcsv = new System.IO.FileInfo(opf.FileName);
                            // Copies the named image from the CSV's folder into ImmaginiCatalogo
                            // under the startup folder, overwriting any file already there. The
                            // two IsInsideFolder checks reject names that resolve outside either
                            // folder, such as "..\x.png". An empty image name points at the folder
                            // itself, which File.Exists reports as false, so nothing is copied. If
                            // the target folder does not exist, Copy throws, and the catch shows
                            // the error before Update runs.
                            string cartellaimmagini = Application.StartupPath + "\\ImmaginiCatalogo";
                            if (System.IO.File.Exists(pathcsv.Directory + "\\" + fields[8].Trim())
                                && IsInsideFolder(pathcsv.DirectoryName, pathcsv.Directory + "\\" + fields[8].Trim())
                                && IsInsideFolder(cartellaimmagini, cartellaimmagini + "\\" + fields[8].Trim()))
                            {
                                System.IO.File.Copy(pathcsv.Directory + "\\" + fields[8].Trim(), Application.StartupPath + "\\ImmaginiCatalogo\\" + fields[8].Trim(), true);
                            }
                            
                        }
                    }

                    // One Update sends all the inserts and changes for the table built up in the
                    // loop.
                    ta.Update(dtcat);
                    string msg = All.getKeyValue("msg_okcatalog");
                    MessageBox.Show(msg, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                }
            }
            catch (Exception ex)
            {
                // Any failure is reported only as a warning box and is not rethrown, so the caller
                // cannot tell an import that failed from one that succeeded.
                MessageBox.Show(ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            finally
            {
                // Runs on every path, including when the dialog is cancelled: the reader is closed
                // only if a file was opened, and the adapter and table are released.
                if (sr != null)
                    sr.Close();
                ta.Dispose();
                dtcat.Dispose();
            }
        }               

        private static bool IsInsideFolder(string basefolder, string path)
        {
            // A trailing backslash is added so that a sibling folder with a longer name does not
            // pass. For example, "C:\img" becomes "C:\img\", so "C:\img2\a.png" is rejected. Both
            // paths are made absolute, which resolves ".." segments.
            string root = System.IO.Path.GetFullPath(basefolder.TrimEnd('\\') + "\\");
            // The comparison ignores case, so with the base folder "c:\img" the path
            // "C:\IMG\a.png" is inside it.
            return System.IO.Path.GetFullPath(path).StartsWith(root, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Remembers the current row's key, applies the filter, then moves back to the row with
        /// that key. The key column must hold an int, or the cast throws. -1 means "no current
        /// row", so a row whose key is -1 is not restored.
        /// </summary>
        public static void setFilter(BindingSource bs, string filter, string keyname)
        {
            int selectedid = -1;
            if (bs.Current != null)
                selectedid = (int)((DataRowView)bs.Current)[keyname];
            bs.Filter = filter;
            if (selectedid != -1)
                bs.Position = bs.Find(keyname, selectedid);                
        }

        //Gestione dei menu comuni in base al modo
        public static void setButtonsStatus(ToolStrip tsX, string modo = "def", bool newstatus = true)
        {
            switch (modo)
            {
                case "new":
                    tsX.Items[0].Enabled = false;
                    tsX.Items[1].Enabled = false;
                    tsX.Items[2].Enabled = true;
                    tsX.Items[3].Enabled = false;
                    tsX.Items[4].Enabled = true;
                    break;
                case "edit":
                    tsX.Items[0].Enabled = false;
                    tsX.Items[1].Enabled = false;
                    tsX.Items[2].Enabled = true;
                    tsX.Items[3].Enabled = true;
                    tsX.Items[4].Enabled = true;
                    break;
                case "sel":
                    tsX.Items[0].Enabled = true;
                    tsX.Items[1].Enabled = true;
                    tsX.Items[2].Enabled = false;
                    tsX.Items[3].Enabled = true;
                    tsX.Items[4].Enabled = false;
                    break;
                default:
                    tsX.Items[0].Enabled = newstatus;
                    tsX.Items[1].Enabled = false;
                    tsX.Items[2].Enabled = false;
                    tsX.Items[3].Enabled = false;
                    tsX.Items[4].Enabled = false;
                    break;
            }
        }
        
        //Rende scrivibil il datagridviewcombobox, la seguente permette di aggiungere un item che altrimenti non esisterebbe nell'elenco
        public static void showeditablecombo(DataGridViewCell cella, DataGridViewEditingControlShowingEventArgs e)
        {
            // Only an exact DataGridViewComboBoxCell is changed. DropDown style lets the user type
            // a value that is not in the list. The list shows at most 10 items, and its height is
            // not snapped to whole items.
            if (cella.GetType() == typeof(DataGridViewComboBoxCell))
            {
                DataGridViewComboBoxEditingControl c = (DataGridViewComboBoxEditingControl)e.Control;
                c.DropDownStyle = ComboBoxStyle.DropDown;
                c.MaxDropDownItems = 10;
                c.IntegralHeight = false;
            }

        }

        //Rende scrivibile il datagridview e permette di aggiungere un item che non esiste nell'elenco, viene trovato le datasource di tipo dsListe
        public static void adddgvitem(DataGridViewCell cella, DataGridViewCellValidatingEventArgs e, string sourcetable)
        {
            // Used while a cell is validated. When the typed text differs from the stored value,
            // the text is first added to the cell's choices and then assigned, so it is already in
            // the list when it becomes the value. Convert.ToString turns a null or DBNull value
            // into "", so typing nothing into an empty cell adds nothing.
            if (cella.GetType() == typeof(DataGridViewComboBoxCell))
            {
                DataGridViewComboBoxCell c = (DataGridViewComboBoxCell)cella;
                if (e.FormattedValue.ToString() != Convert.ToString(c.Value))
                {
                    addcomboboxitem(c, e.FormattedValue.ToString(), sourcetable);
                    c.Value = e.FormattedValue.ToString();
                }

            }
        }

        //Utilizzata da adddgvitem
        private static void addcomboboxitem(DataGridViewComboBoxCell combo, string itemx, string tblx)
        {
            // An unbound cell has the text added to its Items only when it is not already there.
            if (combo.DataSource == null)
            {
                //Se non ci sta lo aggiunge
                if (!combo.Items.Contains(itemx)) combo.Items.Add(itemx);
            }
            else
            {
                //Cerca per nome
                DataRow ndr;

                // A bound cell's DataSource must be a dsListe dataset and tblx must name one of
                // its tables. The first column is made the primary key on every call, because
                // Rows.Contains needs a key. Setting the key throws if that column already holds
                // duplicates. A new row gets only its first column.
                dsListe ds = (dsListe)combo.DataSource;
                DataTable tbl = ds.Tables[tblx];
                DataColumn[] Key = new DataColumn[1];
                Key[0] = tbl.Columns[0];
                tbl.PrimaryKey = Key;
                if (!tbl.Rows.Contains(itemx))
                {
                    ndr = tbl.NewRow();
                    ndr[0] = itemx;
                    tbl.Rows.Add(ndr);
                }

            }

        }

        //serve per il combo multicolonna, utilizzato al DrawItem
        public static void showcomboboxmultiplecolumn(ComboBox cbX, System.Windows.Forms.DrawItemEventArgs e, string[] columnsInfo)
        {
            // Each columnsInfo entry is "column|fraction". The fraction is parsed with the current
            // culture's number format, which is why callers write it with a comma, as in "0,5".
            // Columns are drawn left to right from x = 0, each taking that fraction of the item
            // width, with a black divider at its right edge. Example: width 300 and fractions 0,5
            // / 0,3 / 0,2 give widths 150, 90 and 60, starting at 0, 150 and 240. The casts
            // truncate any pixel fractions.
            int offset = 0;
            // Index -1 means there is no item to draw, so nothing, not even the background, is
            // painted.
            if (e.Index == -1)
                return;
            e.DrawBackground();
            // Items must be DataRowViews, so the combo box has to be bound to a DataView or
            // DataTable.
            DataRowView dr = (DataRowView)cbX.Items[e.Index];
            foreach (string s in columnsInfo)
            {
                string[] info = s.Split("|".ToCharArray());
                string colName = info[0];
                decimal percent = Decimal.Parse(info[1]);
                // A column name not in the table is skipped, takes no width and does not move the
                // offset.
                if (dr.DataView.Table.Columns.Contains(colName))
                {
                    String text = dr[colName].ToString();
                    Rectangle rec = e.Bounds;

                    rec.X = offset;
                    rec.Width = (int)(rec.Width * percent);

                    SolidBrush brush = new SolidBrush(e.ForeColor);
                    e.Graphics.DrawString(text, e.Font, brush, rec);
                    brush.Dispose();

                    Pen p = new Pen(Color.Black);
                    e.Graphics.DrawLine(p, rec.Right, 0, rec.Right, rec.Bottom);
                    p.Dispose();

                    offset += rec.Width;
                }
            }
        }

        /// <summary>
        /// Annulla le modifiche non salvate presenti nel DGV
        /// </summary>
        public static void cancelDataGridViewRowChanges(BindingSource bs, DataGridView dgv, ToolStrip ts, Control ctrl=null)
        {
            // The order matters: first the buttons are reset and the grid is made read-only, then
            // the optional container leaves edit mode while its toolstrip stays enabled, and
            // finally the pending edit on the BindingSource's current item is cancelled. Any
            // exception is shown as a warning and not rethrown.
            try
            {
                setDataGridViewRow(dgv, ts);
                if (ctrl != null)
                    setEditMode(ctrl, false, true);
                bs.CancelEdit();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        //Setta il controllo nella cella apposita
        public static void setComboCell(DataGridView dgv, DataGridViewEditingControlShowingEventArgs e)
        {
            // Meant for the grid's EditingControlShowing event. The case is chosen by the column
            // name of the current cell.
            if (dgv.CurrentCell is DataGridViewComboBoxCell)
            {
                ComboBox c = (ComboBox)e.Control;
                // The grid reuses one editing control for its combo cells: handlers added for an
                // earlier cell are removed first.
                c.DrawItem -= gc_IdCatalogo_DrawItem;
                c.SelectedIndexChanged -= gc_IdCatalogo_SelectedIndexChanged;
                c.DrawItem -= gci_IdImpianto_DrawItem;

                // Owner drawing and a typeable list are turned on for every combo cell. Only the
                // default case sets them back to a normal, pick-only list.
                c.DrawMode = DrawMode.OwnerDrawFixed;
                c.DropDownStyle = ComboBoxStyle.DropDown;
                // A DBNull cell value clears the selection, so the reused control does not show
                // the previous cell's item.
                if (dgv.CurrentCell.Value == DBNull.Value)
                    c.SelectedIndex = -1;
                
                switch (dgv.CurrentCell.OwningColumn.Name)
                {
                    case "gc_IdCatalogo":
                        c.DrawItem += gc_IdCatalogo_DrawItem;
                        c.SelectedIndexChanged += gc_IdCatalogo_SelectedIndexChanged;
                        break;
                    case "gci_IdImpianto":
                        c.DrawItem += gci_IdImpianto_DrawItem;
                        break;
                    default:
                        c.DrawMode = DrawMode.Normal;
                        c.DropDownStyle = ComboBoxStyle.DropDownList;
                        break;
                }

            }
            else if (dgv.CurrentCell.GetType() == typeof(DataGridViewTextBoxCell))
            {
                TextBox txt = (TextBox)e.Control;
                // Removed first for the same reason as the combo handlers. Removing a handler that
                // is not attached does nothing.
                txt.TextChanged -= gci_CostoInt_TextChanged;

                switch (dgv.CurrentCell.OwningColumn.Name)
                {
                    case "gci_CostoInt":
                        txt.TextChanged += gci_CostoInt_TextChanged;
                        break;
                }
            }
        }

        /// <summary>
        /// Acts only on columns whose SortMode is not Automatic. Two columns sort by a different
        /// column: gc_IdCatalogo by search_comp and gc_ModelloComponente by search_modello. All
        /// other columns sort by themselves. A column that is already sorted flips direction, and
        /// any other column starts ascending. Example: a second click on gc_IdCatalogo finds
        /// search_comp already sorted ascending, so the grid sorts descending. The sort glyph is
        /// set on the clicked column, not on the one used for sorting.
        /// </summary>
        public static void setColumnOrder(DataGridView dgv, int colindex)
        {
            System.ComponentModel.ListSortDirection direzione;
            DataGridViewColumn gc;
            DataGridViewColumn ncol = dgv.Columns[colindex];

            if (ncol.SortMode != DataGridViewColumnSortMode.Automatic)
            {
                switch (ncol.Name)
                {
                    case "gc_IdCatalogo":
                        gc = dgv.Columns["search_comp"];
                        break;
                    case "gc_ModelloComponente":
                        gc = dgv.Columns["search_modello"];
                        break;
                    default:
                        gc = dgv.Columns[colindex];
                        break;
                }

                if (dgv.SortedColumn != null && gc.Name == dgv.SortedColumn.Name)
                {
                    if (dgv.SortOrder == SortOrder.Descending)
                        direzione = System.ComponentModel.ListSortDirection.Ascending;
                    else
                        direzione = System.ComponentModel.ListSortDirection.Descending;
                }
                else
                    direzione = System.ComponentModel.ListSortDirection.Ascending;

                dgv.Sort(gc, direzione);
                ncol.HeaderCell.SortGlyphDirection = (direzione == System.ComponentModel.ListSortDirection.Descending) ? SortOrder.Descending : SortOrder.Ascending;
                dgv.Update();
            }
        }

        //Salva i dati del DataGridView
        public static int saveDataGridViewRow(DataGridView dgv, object ta, ToolStrip ts)
        {
            BindingSource bs = (BindingSource)dgv.DataSource;
            dsPPC2 ds = (dsPPC2)bs.DataSource;
            DataTable mytbl = ds.Tables[bs.DataMember];
            object id = 0;
            try
            {
                // IsNew is read before EndEdit, because committing the row clears that flag.
                bool isNew = ((DataRowView)bs.Current).IsNew;
                setDataGridViewRow(dgv, ts);

                dgv.EndEdit();
                bs.EndEdit();

                // An existing row's key is read before Fill reloads the table, so the same row can
                // be found again afterwards.
                if (!isNew)
                    id = ((DataRowView)bs.Current)[mytbl.PrimaryKey[0].ColumnName];

                //Database
                switch (bs.DataMember)
                {
                    case "tComp":
                        ((dsPPC2TableAdapters.ta_Comp)ta).Update(ds.tComp);
                        ((dsPPC2TableAdapters.ta_Comp)ta).Fill(ds.tComp);
                        break;
                    case "tRadio":
                        ((dsPPC2TableAdapters.ta_Radio)ta).Update(ds.tRadio);
                        ((dsPPC2TableAdapters.ta_Radio)ta).Fill(ds.tRadio);
                        break;
                    case "tCataloghi":
                        ((dsPPC2TableAdapters.ta_Cataloghi)ta).Update(ds.tCataloghi);
                        ((dsPPC2TableAdapters.ta_Cataloghi)ta).Fill(ds.tCataloghi);
                        break;
                    case "tUtenti":
                        ((dsPPC2TableAdapters.ta_tUtenti)ta).Update(ds.tUtenti);
                        ((dsPPC2TableAdapters.ta_tUtenti)ta).Fill(ds.tUtenti);
                        break;
                    case "tTecnici":
                        ((dsPPC2TableAdapters.ta_Tecnici)ta).Update(ds.tTecnici);
                        ((dsPPC2TableAdapters.ta_Tecnici)ta).Fill(ds.tTecnici);
                        break;
                    case "tInterventi":
                        ((dsPPC2TableAdapters.ta_Interventi)ta).Update(ds.tInterventi);
                        ((dsPPC2TableAdapters.ta_Interventi)ta).Fill(ds.tInterventi);
                        break;
                    case "tComuni":
                        ((dsPPC2TableAdapters.ta_tComuni)ta).Update(ds.tComuni);
                        ((dsPPC2TableAdapters.ta_tComuni)ta).Fill(ds.tComuni);
                        break;
                    case "tStati":
                        ((dsPPC2TableAdapters.ta_tStati)ta).Update(ds.tStati);
                        ((dsPPC2TableAdapters.ta_tStati)ta).Fill(ds.tStati);
                        break;
                    case "tValute":
                        ((dsPPC2TableAdapters.ta_Valute)ta).Update(ds.tValute);
                        ((dsPPC2TableAdapters.ta_Valute)ta).Fill(ds.tValute);
                        break;
                }
                dgv.CancelEdit();

                if (isNew)
                {
                    // A new row's key is set only by the database, so the code takes the largest
                    // key among the rows that pass the current filter. Example: filtered keys 1 to
                    // 41, and the new row saved as 42, so Max gives 42 and Find moves to it. This
                    // finds the right row only when the new row gets the largest key and passes
                    // bs.Filter.
                    id = mytbl.Compute("Max(" + mytbl.PrimaryKey[0].ColumnName + ")", bs.Filter);
                }
                int pos = bs.Find(mytbl.PrimaryKey[0].ColumnName, id);
                bs.Position = pos;
                // Buttons are set again for the row now current, and the grid is left read-only.
                setDataGridViewRow(dgv, ts);
                dgv.ReadOnly = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, dgv.FindForm().Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            //è intero
            if (mytbl.PrimaryKey[0].DataType == typeof(int))
                return (int)id;
            else
                return dgv.CurrentRow.Index;
        }

        //Imposta i controlli se servono in base alla riga corrente             
        public static void setDataGridViewRow(DataGridView dgv, ToolStrip ts)
        {
            // The mode comes from the current row. No row gives "def", which enables only item 0.
            // The grid's empty new-row placeholder gives "new", and any other row gives "sel". The
            // grid is always left read-only.
            string modo;
            if (dgv.CurrentRow == null)
            {
                modo = "def";
            }
            else if (dgv.CurrentRow.IsNewRow)
            {
                modo = "new";
            }
            else
                modo = "sel";

            setButtonsStatus(ts, modo);
            dgv.ReadOnly = true;
        }

        //Cancella riga corrente
        public static void deleteDataGridViewRow(DataGridView dgv, object ta, ToolStrip ts)
        {
            BindingSource bs = (BindingSource)dgv.DataSource;
            dsPPC2 ds = (dsPPC2)bs.DataSource;
            try
            {
                System.Windows.Forms.DialogResult res = MessageBox.Show(getKeyValue("msg_deleterecord"), dgv.FindForm().Text, MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
                if (res == DialogResult.OK)
                {
                    bs.RemoveCurrent();
                    bs.EndEdit();
                    switch (bs.DataMember)
                    {
                        case "tComp":
                            ((dsPPC2TableAdapters.ta_Comp)ta).Update(ds.tComp);
                            break;
                        case "tRadio":
                            ((dsPPC2TableAdapters.ta_Radio)ta).Update(ds.tRadio);
                            break;
                        case "tCataloghi":
                            ((dsPPC2TableAdapters.ta_Cataloghi)ta).Update(ds.tCataloghi);
                            break;
                        case "tUtenti":
                            ((dsPPC2TableAdapters.ta_tUtenti)ta).Update(ds.tUtenti);
                            break;
                        case "tTecnici":
                            ((dsPPC2TableAdapters.ta_Tecnici)ta).Update(ds.tTecnici);
                            break;
                        case "tInterventi":
                            ((dsPPC2TableAdapters.ta_Interventi)ta).Update(ds.tInterventi);
                            break;
                        case "tComuni":
                            ((dsPPC2TableAdapters.ta_tComuni)ta).Update(ds.tComuni);
                            break;
                        case "tStati":
                            ((dsPPC2TableAdapters.ta_tStati)ta).Update(ds.tStati);
                            break;
                        case "tValute":
                            ((dsPPC2TableAdapters.ta_Valute)ta).Update(ds.tValute);
                            break;
                    }
                    setDataGridViewRow(dgv, ts);
                }
            }
            catch (Exception ex)
            {
                // RejectChanges is called on the whole dataset, so a failed delete restores the
                // row and also discards every other unsaved change in every table of ds.
                ds.RejectChanges();
                MessageBox.Show(ex.Message, dgv.FindForm().Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        static void gc_IdCatalogo_DrawItem(object sender, DrawItemEventArgs e)
        {
            // Model, type and brand take 50%, 30% and 20% of the item width.
            string[] cols = { "ModelloComponente|0,5", "TipoComponente|0,3", "MarcaComponente|0,2" };
            showcomboboxmultiplecolumn((ComboBox)sender, e, cols);                        
        }

        static void gc_IdCatalogo_SelectedIndexChanged(object sender, EventArgs e)
        {
            DataGridViewComboBoxEditingControl cbx = (DataGridViewComboBoxEditingControl)sender;
            // Changes raised before the editing control has been created are ignored.
            if (cbx.Created)
            {
                // The grid that owns the editing control (under Mono it is not two parents up).
                DataGridView dgv = cbx.EditingControlDataGridView;
                // The row is taken from the index the editing control is working on, which is the
                // row being edited.
                DataGridViewRow row = dgv.Rows[cbx.EditingControlRowIndex];
                if (row != null)
                {
                    object rowid = cbx.SelectedValue;
                    if (rowid != null && rowid != DBNull.Value)
                    {
                        // The part of ValueMember before the dot names the table in the bound
                        // dataset. Find uses that table's primary key. Under Mono the list is bound
                        // to the table itself (Mono's combo boxes do not follow "table.column").
                        DataTable tbl = cbx.DataSource as DataTable ?? ((DataSet)cbx.DataSource).Tables[cbx.ValueMember.Split('.')[0]];
                        DataRow nrow = tbl.Rows.Find(rowid);
                        //tutti i valori inerenti
                        row.Cells["gc_IdCatalogo"].Value = nrow["IdCatalogo"];
                        row.Cells["gc_MarcaComponente"].Value = nrow["MarcaComponente"];
                        row.Cells["gc_TipoComponente"].Value = nrow["TipoComponente"];
                        row.Cells["gc_Memoria"].Value = nrow["Memoria"];
                    }
                }
            }
        }

        //Percentuale indica la grandezza relativa della colonna
        static void gci_IdImpianto_DrawItem(object sender, DrawItemEventArgs e)
        {
            // Plant name, city and owner take 50%, 20% and 30% of the width.
            string[] cols = { "NomeImpianto|0,5", "CittaImpianto|0,2", "ProprietarioImpianto|0,3" };
            showcomboboxmultiplecolumn((ComboBox)sender, e, cols);            
        }

        static void gci_CostoInt_TextChanged(object sender, EventArgs e)
        {
            // Clearing the cost box puts "0" back at once. Setting Text here raises TextChanged
            // again, but with "0", so it stops after one more call.
            if (((TextBox)sender).Text=="")((TextBox)sender).Text = "0";
        }

        /// <summary>
        /// Creates a new ResourceManager on each call. The culture comes from the `lingua` setting
        /// through CreateSpecificCulture, which is outside the try, so an invalid name throws to
        /// the caller. GetString returns null for an unknown key, which callers check with
        /// IsNullOrEmpty.
        /// </summary>
        public static string getKeyValue(string keyname)
        {
            string nuovoval;
            string currentculture = Properties.Settings.Default.lingua;
            System.Globalization.CultureInfo cultura = System.Globalization.CultureInfo.CreateSpecificCulture(currentculture);
            System.Resources.ResourceManager ris = new System.Resources.ResourceManager("ZEN_Manager.Risorse.Res", typeof(All).Assembly);
            
            try
            {
                nuovoval = ris.GetString(keyname, cultura);
            }
            catch (Exception ex)
            {
                // When the lookup throws, message keys (containing "msg_") return the exception
                // text, so a message box still shows something. Other keys return "" and the
                // control keeps its text.
                if (keyname.Contains("msg_"))
                    nuovoval = ex.Message;
                else
                    nuovoval = "";
            }
            
            return nuovoval;
        }

        /// <summary>
        /// Returns null when there is nothing to save. Otherwise it returns a boxed true for OK and
        /// false for Cancel, so callers must test for null before casting.
        /// </summary>
        public static object checkRecord(bool savestatus, string titolo)
        {
            if (savestatus)
            {
                DialogResult res = MessageBox.Show(getKeyValue("msg_tosave"), titolo, MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
                if (res == DialogResult.OK)
                    return true;
                else
                    return false;
            }
            else
                return null;
        }

        /// <summary>
        /// Fills the whole user table on each call and looks the user up by key. Only the exact,
        /// case-sensitive role "Admin" returns true, and an unknown id returns false.
        /// </summary>
        public static bool IsAdmin(int IdUser)
        {   
            dsPPC2.tUtentiRow utrow;
            dsPPC2TableAdapters.ta_tUtenti tauter = new dsPPC2TableAdapters.ta_tUtenti();
            dsPPC2.tUtentiDataTable dt = new dsPPC2.tUtentiDataTable();

            tauter.Fill(dt);
            utrow = dt.FindByIdUtente(IdUser);

            if (utrow != null)
                if (utrow.Ruolo == "Admin")
                    return true;
                else
                    return false;
            else 
                return false;

        }

        /// <summary>
        /// Sends an HTML message over SSL to the host in the `smtp` setting, using `smtpuser` as
        /// both login and sender. The method never throws from sending. On success it returns
        /// msg_sendingok with the recipient in place of {0}; on failure it returns "ERROR! "
        /// followed by the upper-cased error text, so callers tell the two apart by that prefix.
        /// </summary>
        public static string InviaMailBySmtp(string A, string Oggetto, string Testo)
        {
            Properties.Settings mysettings = Properties.Settings.Default;
            System.Net.Mail.SmtpClient smtp = new System.Net.Mail.SmtpClient(mysettings.smtp);
            System.Net.Mail.MailMessage mailMessage = new System.Net.Mail.MailMessage();
            
            try
            {
                smtp.EnableSsl = true;
                smtp.Credentials = new System.Net.NetworkCredential(mysettings.smtpuser, mysettings.smtppassword);
                mailMessage.To.Add(A);
                mailMessage.From = new System.Net.Mail.MailAddress(mysettings.smtpuser);
                mailMessage.Subject = Oggetto;
                mailMessage.IsBodyHtml = true;                
                mailMessage.Body = Testo;

                smtp.Send(mailMessage);

                return string.Format(getKeyValue("msg_sendingok"), A);
            }
            catch(Exception ex)
            {
                return "ERROR! " + ex.Message.ToUpper();
            }
            finally
            {
                // Message and client are disposed whether or not sending succeeded.
                mailMessage.Dispose();
                smtp.Dispose();
            }
        }

        /// <summary>
        /// Admins may always change a record, and so may anyone when the record has no owner (null
        /// or DBNull). Otherwise the owner must be a boxed int equal to the current user, or the
        /// cast throws. A refusal can be shown as a warning, and it always returns false. Each call
        /// queries the database through IsAdmin.
        /// </summary>
        public static bool IsAbleToChange(int currentuser, object owner, bool showmsg=true)
        {   
            //E' sempre possibile modificare se amministratore
            if (IsAdmin(currentuser))
            {
                return true;
            }
            else
            {
                if (owner == null || (owner == DBNull.Value))
                {
                    return true;
                }
                else if (currentuser == (int)owner)
                {
                    return true;
                }
                else
                {
                    string msg = getKeyValue("msg_notabletochange");
                    if (showmsg) MessageBox.Show(msg, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
            }            
        }

        //Se non trova l'elemento restituisce true
        public static bool checklistitem(ComboBox cbx)
        {
            // FindString matches by case-insensitive prefix, so "Ro" counts as found when "Roma"
            // is listed. Empty text always returns false.
            if (cbx.Text != "")
            {
                int trovato = cbx.FindString(cbx.Text, 0);
                if (trovato == -1)
                {
                    MessageBox.Show(All.getKeyValue("msg_itemnotfound"), cbx.FindForm().Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return true;
                }
            }
            return false;
        }
        
        /// <summary>
        /// Walks the tree depth-first, adding each node before its children, into the shared result
        /// list. Only the outermost call's array matters. Nodes already in the list stay at its
        /// front, so callers pass an empty list.
        /// </summary>
        public static TreeNode[] GetAllTreeViewNodes(TreeNodeCollection nodes, List<TreeNode> result)
        {
            // Cycle through all TreeNodes and enumerate the child nodes
            foreach (TreeNode n in nodes)
            {
                result.Add(n);
                GetAllTreeViewNodes(n.Nodes, result);
            }
            return result.ToArray();
        }

        /// <summary>
        /// Usa la numerazione gerarchica
        /// </summary>
        public static decimal GetRootNodeIndex(TreeNode nodo)
        {
            // Numbers are 1-based. A root node at index 2 gives 3. A level-1 node gives
            // "parent,node", so parent index 1 and node index 3 give "2,4", which is 2.4 under a
            // comma-decimal culture. Deeper nodes join the grandparent before the comma with
            // parent and node digits after it: 0, 1, 2 give "1,23". Parsing uses the current
            // culture.
            switch(nodo.Level)
            {
                case 0:
                    return nodo.Index+1;
                case 1:
                    return Decimal.Parse((nodo.Parent.Index+1).ToString() + "," + (nodo.Index+1).ToString());
                default:
                    return Decimal.Parse((nodo.Parent.Parent.Index+1).ToString() + "," + (nodo.Parent.Index+1).ToString() + (nodo.Index+1).ToString());
            }            
        }

        public static string getPrivateCatalogFilter(DataGridView dgv)
        {
            // With no rows the filter selects only private catalogue entries.
            if (dgv.Rows.Count == 0) return "Ambito='Privato'";

            string comp;
            // Starts with "0" so the In list is never empty. Example: rows holding 5 and 9 give
            // "Ambito='Privato' Or IdCatalogo In(0,5,9)". Cells with no value, such as the new-row
            // placeholder, are skipped.
            string ids = "0";            
            foreach (DataGridViewRow rw in dgv.Rows)
            {
                comp= Convert.ToString(rw.Cells["gc_IdCatalogo"].Value);

                if (comp!="")
                {
                    ids = ids + "," + comp;
                }
            }
            return "Ambito='Privato' Or IdCatalogo In(" + ids + ")";
        }

    }
}
