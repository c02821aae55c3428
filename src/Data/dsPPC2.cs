/*
 * Defines the in-memory shape of the PPC2 tables the program edits: fifteen DataTables built in
 * the constructor, each fixing its columns, CLR types and primary key. tUtenti and tCataloghi also
 * create their own row classes, so code can read typed properties; the other tables use plain
 * DataRow. Any adapter built on TableAdapterBase writes back every column declared here except
 * those it excludes, so these lists decide what reaches the database. Tables with a generated key
 * hand out negative ids in memory until the insert replaces them with the database value.
 */
using System;
using System.Data;

namespace ZEN_Manager.Data
{
    /// <summary>
    /// DataSet tipizzato del database PPC2, scritto a mano: le tabelle, le colonne e i membri
    /// tipizzati che il programma usa. Nessuna DataRelation: i filtri tra tabelle passano per
    /// BindingSource.Filter e per i parametri dei TableAdapter.
    /// </summary>
    public class dsPPC2 : DataSet
    {
        public dsPPC2()
        {
            DataSetName = "dsPPC2";
            Tables.Add(new tUtentiDataTable());
            Tables.Add(new tCataloghiDataTable());
            Tables.Add(new tCompDataTable());
            Tables.Add(new tRadioDataTable());
            Tables.Add(new tTecniciDataTable());
            Tables.Add(new tInterventiDataTable());
            Tables.Add(new tComuniDataTable());
            Tables.Add(new tStatiDataTable());
            Tables.Add(new tValuteDataTable());
            Tables.Add(new tOpzioniDataTable());
            Tables.Add(new tMasterKeysDataTable());
            Tables.Add(new tComponentiDataTable());
            Tables.Add(new tRadiocomandiDataTable());
            Tables.Add(new tPresetsDataTable());
            Tables.Add(new tImpiantiDataTable());
        }

        #region Tabelle
        /// <summary>
        /// Each property casts the table found by name, so the names passed to base(...) below must
        /// match these strings.
        /// </summary>
        public tUtentiDataTable tUtenti { get { return (tUtentiDataTable)Tables["tUtenti"]; } }
        public tCataloghiDataTable tCataloghi { get { return (tCataloghiDataTable)Tables["tCataloghi"]; } }
        public tCompDataTable tComp { get { return (tCompDataTable)Tables["tComp"]; } }
        public tRadioDataTable tRadio { get { return (tRadioDataTable)Tables["tRadio"]; } }
        public tTecniciDataTable tTecnici { get { return (tTecniciDataTable)Tables["tTecnici"]; } }
        public tInterventiDataTable tInterventi { get { return (tInterventiDataTable)Tables["tInterventi"]; } }
        public tComuniDataTable tComuni { get { return (tComuniDataTable)Tables["tComuni"]; } }
        public tStatiDataTable tStati { get { return (tStatiDataTable)Tables["tStati"]; } }
        public tValuteDataTable tValute { get { return (tValuteDataTable)Tables["tValute"]; } }
        public tOpzioniDataTable tOpzioni { get { return (tOpzioniDataTable)Tables["tOpzioni"]; } }
        public tMasterKeysDataTable tMasterKeys { get { return (tMasterKeysDataTable)Tables["tMasterKeys"]; } }
        public tComponentiDataTable tComponenti { get { return (tComponentiDataTable)Tables["tComponenti"]; } }
        public tRadiocomandiDataTable tRadiocomandi { get { return (tRadiocomandiDataTable)Tables["tRadiocomandi"]; } }
        public tPresetsDataTable tPresets { get { return (tPresetsDataTable)Tables["tPresets"]; } }
        public tImpiantiDataTable tImpianti { get { return (tImpiantiDataTable)Tables["tImpianti"]; } }
        #endregion

        #region tUtenti
        public class tUtentiDataTable : TabellaTipizzata
        {
            public tUtentiDataTable() : base("tUtenti")
            {
                Colonne(typeof(int), "IdUtente");
                Colonne(typeof(string), "Nome", "PWD", "EMail", "Ruolo");
                // Generated key: new users get -1, -2 and so on until they are saved.
                Chiave("IdUtente", true);
            }

            /// <summary>
            /// Rows.Find searches the IdUtente primary key and returns null when no row has that
            /// id; the cast of null stays null.
            /// </summary>
            public tUtentiRow FindByIdUtente(int IdUtente)
            {
                return (tUtentiRow)Rows.Find(IdUtente);
            }

            /// <summary>
            /// Tells the table which row class it holds, so typed row arrays are made of
            /// tUtentiRow.
            /// </summary>
            protected override Type GetRowType()
            {
                return typeof(tUtentiRow);
            }

            /// <summary>
            /// Rows created through NewRow, Fill or Rows.Add with values all come from here, so
            /// casting any row of this table to tUtentiRow succeeds.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new tUtentiRow(builder);
            }
        }

        public class tUtentiRow : DataRow
        {
            internal tUtentiRow(DataRowBuilder rb) : base(rb)
            {
            }

            /// <summary>
            /// Only Ruolo is typed; other columns are read through the indexer. The cast throws
            /// InvalidCastException when the column holds DBNull.
            /// </summary>
            public string Ruolo
            {
                get { return (string)this["Ruolo"]; }
                set { this["Ruolo"] = value; }
            }
        }
        #endregion

        #region tCataloghi
        public class tCataloghiDataTable : TabellaTipizzata
        {
            public tCataloghiDataTable() : base("tCataloghi")
            {
                Colonne(typeof(int), "IdCatalogo");
                Colonne(typeof(string), "IdPriledor", "Ambito", "TipoComponente", "MarcaComponente", "ModelloComponente", "DescrComponente");
                Colonne(typeof(bool), "Memoria", "Trasmettitore", "Obsoleto");
                Colonne(typeof(string), "NomeImmagine");
                // Generated key: a new catalogue row gets a negative id until it is inserted.
                Chiave("IdCatalogo", true);
            }

            /// <summary>
            /// NewRow goes through NewRowFromBuilder, so the cast holds. The row stays detached
            /// until it is added to Rows.
            /// </summary>
            public tCataloghiRow NewtCataloghiRow()
            {
                return (tCataloghiRow)NewRow();
            }

            protected override Type GetRowType()
            {
                return typeof(tCataloghiRow);
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new tCataloghiRow(builder);
            }
        }

        public class tCataloghiRow : DataRow
        {
            internal tCataloghiRow(DataRowBuilder rb) : base(rb)
            {
            }

            /// <summary>
            /// As with every getter in this class, the cast throws when the column holds DBNull.
            /// </summary>
            public string IdPriledor
            {
                get { return (string)this["IdPriledor"]; }
                set { this["IdPriledor"] = value; }
            }

            public string Ambito
            {
                get { return (string)this["Ambito"]; }
                set { this["Ambito"] = value; }
            }

            public string TipoComponente
            {
                get { return (string)this["TipoComponente"]; }
                set { this["TipoComponente"] = value; }
            }

            public string MarcaComponente
            {
                get { return (string)this["MarcaComponente"]; }
                set { this["MarcaComponente"] = value; }
            }

            public string ModelloComponente
            {
                get { return (string)this["ModelloComponente"]; }
                set { this["ModelloComponente"] = value; }
            }

            public string DescrComponente
            {
                get { return (string)this["DescrComponente"]; }
                set { this["DescrComponente"] = value; }
            }

            /// <summary>
            /// The bool properties unbox directly, so a column read as DBNull makes the getter
            /// throw.
            /// </summary>
            public bool Memoria
            {
                get { return (bool)this["Memoria"]; }
                set { this["Memoria"] = value; }
            }

            public bool Trasmettitore
            {
                get { return (bool)this["Trasmettitore"]; }
                set { this["Trasmettitore"] = value; }
            }

            public bool Obsoleto
            {
                get { return (bool)this["Obsoleto"]; }
                set { this["Obsoleto"] = value; }
            }

            public string NomeImmagine
            {
                get { return (string)this["NomeImmagine"]; }
                set { this["NomeImmagine"] = value; }
            }
        }
        #endregion

        #region Altre tabelle
        /// <summary>Componenti di un impianto (tabella tComponenti con marca, tipo e modello dal catalogo).</summary>
        public class tCompDataTable : TabellaTipizzata
        {
            public tCompDataTable() : base("tComp")
            {
                // Same key as tComponenti, plus the catalogue's brand, type and model. An adapter
                // based on TableAdapterBase that writes this table to tComponenti has to list
                // those three in escluse, because every other column is written.
                Colonne(typeof(int), "IdComponente", "IdImpianto", "IdCatalogo");
                Colonne(typeof(string), "MarcaComponente", "TipoComponente", "ModelloComponente", "SerialNumber");
                Colonne(typeof(DateTime), "DataInstallazione");
                Colonne(typeof(string), "NoteComponente", "ControlWord", "MakerCustom", "Password", "ProgressivoID", "NomeFile");
                Chiave("IdComponente", true);
            }
        }

        /// <summary>Trasmettitori dei ricevitori (tabella tRadiocomandi con il modello dal catalogo).</summary>
        public class tRadioDataTable : TabellaTipizzata
        {
            public tRadioDataTable() : base("tRadio")
            {
                // The ModelloComponente column below comes from the catalogue. Writing rows back
                // to tRadiocomandi means listing it among the excluded columns.
                Colonne(typeof(int), "IdRadio", "IdComponente");
                Colonne(typeof(string), "CodiceRadio");
                Colonne(typeof(int), "IdProgressivo");
                Colonne(typeof(string), "ConfigCanali");
                Colonne(typeof(int), "ValoreRoll", "IdCatalogo", "Priorita");
                Colonne(typeof(string), "DatiUtente", "NoteRadio", "ModelloComponente");
                Chiave("IdRadio", true);
            }
        }

        public class tTecniciDataTable : TabellaTipizzata
        {
            public tTecniciDataTable() : base("tTecnici")
            {
                Colonne(typeof(int), "IdTecnico");
                Colonne(typeof(string), "NomeTecnico");
                // Generated key: new technicians take negative ids until saved.
                Chiave("IdTecnico", true);
            }
        }

        public class tInterventiDataTable : TabellaTipizzata
        {
            public tInterventiDataTable() : base("tInterventi")
            {
                Colonne(typeof(int), "IdInt", "IdImpianto", "IdTecnico");
                Colonne(typeof(DateTime), "DataInt");
                Colonne(typeof(string), "TipoInt", "MotivoInt");
                // decimal keeps amounts exact, with no binary rounding of cents.
                Colonne(typeof(decimal), "CostoInt");
                Colonne(typeof(string), "Valuta");
                Colonne(typeof(bool), "InGararanzia");
                Colonne(typeof(string), "NoteInt");
                Chiave("IdInt", true);
            }
        }

        public class tComuniDataTable : TabellaTipizzata
        {
            public tComuniDataTable() : base("tComuni")
            {
                Colonne(typeof(int), "IdComune");
                Colonne(typeof(string), "Comune", "Provincia", "CAP");
                Colonne(typeof(int), "IdStato");
                // Generated key: a city added in memory is numbered -1, -2 and so on until saved.
                Chiave("IdComune", true);
            }
        }

        public class tStatiDataTable : TabellaTipizzata
        {
            public tStatiDataTable() : base("tStati")
            {
                Colonne(typeof(int), "IdStato");
                Colonne(typeof(string), "Stato");
                Chiave("IdStato", true);
            }
        }

        public class tValuteDataTable : TabellaTipizzata
        {
            public tValuteDataTable() : base("tValute")
            {
                Colonne(typeof(string), "Valuta");
                // The key is the currency text itself and is not generated, so adding two rows
                // with the same Valuta raises a ConstraintException.
                Chiave("Valuta", false);
            }
        }

        /// <summary>Opzioni di un utente: una riga per utente.</summary>
        public class tOpzioniDataTable : TabellaTipizzata
        {
            public tOpzioniDataTable() : base("tOpzioni")
            {
                Colonne(typeof(int), "IdUtente");
                Colonne(typeof(string), "COM", "Citta");
                Colonne(typeof(int), "IdComune");
                Colonne(typeof(string), "Valuta", "PercorsoDati");
                // IdUtente is the key and is not generated, so each user has at most one options
                // row and the code must supply the id.
                Chiave("IdUtente", false);
            }
        }

        /// <summary>Chiavi master: la chiave IdMasterKey la assegna il codice.</summary>
        public class tMasterKeysDataTable : TabellaTipizzata
        {
            public tMasterKeysDataTable() : base("tMasterKeys")
            {
                Colonne(typeof(string), "CodiceRadio");
                Colonne(typeof(int), "IdProgressivo");
                Colonne(typeof(string), "ConfigCanali", "DatiUtente", "NoteRadio");
                Colonne(typeof(int), "IdCatalogo", "IdMasterKey", "ValoreRoll", "IdComponente");
                Colonne(typeof(DateTime), "DataIns");
                Colonne(typeof(int), "ValoreCanali", "Priorita", "IdUtente");
                // Not auto-increment, so IdMasterKey must be set before Rows.Add; a null or
                // duplicate value is refused by the key constraint.
                Chiave("IdMasterKey", false);
            }
        }

        /// <summary>Ricevitori e moduli memoria (tabella tComponenti).</summary>
        public class tComponentiDataTable : TabellaTipizzata
        {
            public tComponentiDataTable() : base("tComponenti")
            {
                Colonne(typeof(int), "IdComponente", "IdImpianto", "IdCatalogo");
                Colonne(typeof(string), "SerialNumber");
                Colonne(typeof(DateTime), "DataInstallazione");
                Colonne(typeof(string), "NoteComponente", "ControlWord", "MakerCustom", "Password", "ProgressivoID", "NomeFile", "ReceiverName");
                Colonne(typeof(int), "TipoMemoria", "OpMode");
                Colonne(typeof(string), "SiteID");
                Colonne(typeof(int), "MKCounter");
                Colonne(typeof(string), "CodeArea100", "IdArea100", "RollArea100");
                Colonne(typeof(bool), "RemoteLearning", "Rolling", "Fixed", "DIPsw", "MKEnable", "MKLockOnSite");
                // Le caselle di frmComponenti legate a queste colonne non accettano DBNull.
                foreach (string nome in new string[] { "RemoteLearning", "Rolling", "Fixed", "DIPsw", "MKEnable", "MKLockOnSite" })
                    Columns[nome].DefaultValue = false;
                // Generated key: new receivers get -1, -2 and so on until the insert reads back
                // last_insert_rowid.
                Chiave("IdComponente", true);
            }
        }

        /// <summary>Trasmettitori memorizzati nei ricevitori, come li usa frmTX004.</summary>
        public class tRadiocomandiDataTable : TabellaTipizzata
        {
            public tRadiocomandiDataTable() : base("tRadiocomandi")
            {
                // Same columns as tRadio without the catalogue model, so every column here belongs
                // to the transmitter table itself.
                Colonne(typeof(int), "IdRadio", "IdComponente");
                Colonne(typeof(string), "CodiceRadio");
                Colonne(typeof(int), "IdProgressivo");
                Colonne(typeof(string), "ConfigCanali");
                Colonne(typeof(int), "ValoreRoll", "IdCatalogo", "Priorita");
                Colonne(typeof(string), "DatiUtente", "NoteRadio");
                Chiave("IdRadio", true);
            }
        }

        /// <summary>Preset di frmTX004: la chiave IdPreset la assegna il database all'inserimento (quella del form vale solo in memoria).</summary>
        public class tPresetsDataTable : TabellaTipizzata
        {
            public tPresetsDataTable() : base("tPresets")
            {
                Colonne(typeof(int), "IdPreset", "IdUtente");
                Colonne(typeof(string), "Nome");
                Colonne(typeof(bool), "Quadricanale", "BatterySave");
                // Four buttons with four columns each. For example, b = 2 adds B2OpMode, B2TXID,
                // B2Ch and B2SiteID, giving sixteen columns in all, added from B1 to B4 in turn.
                for (int b = 1; b <= 4; b++)
                {
                    Colonne(typeof(int), "B" + b + "OpMode");
                    Colonne(typeof(string), "B" + b + "TXID");
                    Colonne(typeof(int), "B" + b + "Ch");
                    Colonne(typeof(string), "B" + b + "SiteID");
                }
                // false means no negative seed: IdPreset must hold a value before the row can be
                // added, since a key column refuses null.
                Chiave("IdPreset", false);
            }
        }

        public class tImpiantiDataTable : TabellaTipizzata
        {
            public tImpiantiDataTable() : base("tImpianti")
            {
                Colonne(typeof(int), "IdImpianto");
                // Address and contact fields are all stored as text, including PostalCode and
                // Telefono1Contatto.
                Colonne(typeof(string), "NomeImpianto", "Indirizzo1Impianto", "Indirizzo2Impianto", "CittaImpianto", "AdmAreaLv2", "AdmAreaLv3",
                    "PostalCode", "Country", "ReferenteImpianto", "Telefono1Contatto", "EmailContatto");
                Colonne(typeof(DateTime), "DataInstallazione");
                Colonne(typeof(string), "NoteImpianto", "BTCodeImpianto");
                // IdUtente is the same column the plant views in dsListe carry, and the one
                // ta_vRXBtn.FillBy filters on.
                Colonne(typeof(int), "IdUtente");
                // Generated key: new plants take negative ids until their insert returns the
                // database value.
                Chiave("IdImpianto", true);
            }
        }
        #endregion
    }
}
