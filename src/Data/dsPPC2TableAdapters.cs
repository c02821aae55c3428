/*
 * Maps tables of the dsPPC2 dataset to database tables through small adapter classes built on
 * TableAdapterBase. Each constructor passes a table name, its key column and a flag, and the two
 * joined adapters also pass the names of the columns they read from tCataloghi. Each Fill passes a
 * typed DataTable and a SELECT to Riempi and returns its count, and each Update passes its table
 * or rows to Aggiorna. GetData methods build a new table and fill it with the same query as Fill.
 * Per-user variants add a WHERE on IdUtente and pass the id as a separate argument for the @p0
 * placeholder.
 */
using System.Data;

namespace ZEN_Manager.Data.dsPPC2TableAdapters
{
    public class ta_tUtenti : TableAdapterBase
    {
        /// <summary>
        /// Shared by Fill and GetData so both load the same columns; it ends without a WHERE
        /// clause.
        /// </summary>
        private const string sql = "SELECT IdUtente, Nome, PWD, EMail, Ruolo FROM tUtenti";

        /// <summary>
        /// The third base argument is true here and in most adapters below, and false only for
        /// tValute, tOpzioni and tMasterKeys.
        /// </summary>
        public ta_tUtenti() : base("tUtenti", "IdUtente", true)
        {
        }

        /// <summary>
        /// Returns whatever count Riempi returns for the table passed in.
        /// </summary>
        public virtual int Fill(dsPPC2.tUtentiDataTable dataTable)
        {
            return Riempi(dataTable, sql);
        }

        /// <summary>
        /// Unlike Fill, this builds and returns a new table and drops the count that Riempi
        /// returns.
        /// </summary>
        public virtual dsPPC2.tUtentiDataTable GetData()
        {
            dsPPC2.tUtentiDataTable dataTable = new dsPPC2.tUtentiDataTable();
            Riempi(dataTable, sql);
            return dataTable;
        }

        public virtual int Update(dsPPC2.tUtentiDataTable dataTable)
        {
            return Aggiorna(dataTable);
        }
    }

    public class ta_Cataloghi : TableAdapterBase
    {
        public ta_Cataloghi() : base("tCataloghi", "IdCatalogo", true)
        {
        }

        public virtual int Fill(dsPPC2.tCataloghiDataTable dataTable)
        {
            return Riempi(dataTable, "SELECT IdCatalogo, IdPriledor, Ambito, TipoComponente, MarcaComponente, ModelloComponente, DescrComponente, "
                + "Memoria, Trasmettitore, Obsoleto, NomeImmagine FROM tCataloghi");
        }

        public virtual int Update(dsPPC2.tCataloghiDataTable dataTable)
        {
            return Aggiorna(dataTable);
        }
    }

    /// <summary>Componenti degli impianti: tComponenti con marca, tipo e modello dal catalogo (non salvati).</summary>
    public class ta_Comp : TableAdapterBase
    {
        /// <summary>
        /// The three names after the flag are exactly the columns the Fill query reads from the
        /// joined tCataloghi row (prefix k.), not from tComponenti itself.
        /// </summary>
        public ta_Comp() : base("tComponenti", "IdComponente", true, "MarcaComponente", "TipoComponente", "ModelloComponente")
        {
        }

        public virtual int Fill(dsPPC2.tCompDataTable dataTable)
        {
            // The LEFT JOIN keeps components whose IdCatalogo matches no catalogue row; such a row
            // is still loaded, with MarcaComponente, TipoComponente and ModelloComponente empty
            // (DBNull) and its tComponenti columns filled.
            return Riempi(dataTable, "SELECT c.IdComponente, c.IdImpianto, c.IdCatalogo, k.MarcaComponente, k.TipoComponente, k.ModelloComponente, "
                + "c.SerialNumber, c.DataInstallazione, c.NoteComponente, c.ControlWord, c.MakerCustom, c.Password, c.ProgressivoID, c.NomeFile "
                + "FROM tComponenti c LEFT JOIN tCataloghi k ON k.IdCatalogo = c.IdCatalogo");
        }

        public virtual int Update(dsPPC2.tCompDataTable dataTable)
        {
            return Aggiorna(dataTable);
        }
    }

    /// <summary>Trasmettitori: tRadiocomandi con il modello dal catalogo (non salvato).</summary>
    public class ta_Radio : TableAdapterBase
    {
        /// <summary>
        /// As in ta_Comp, the extra name ModelloComponente is the one column the query reads from
        /// the joined catalogue.
        /// </summary>
        public ta_Radio() : base("tRadiocomandi", "IdRadio", true, "ModelloComponente")
        {
        }

        public virtual int Fill(dsPPC2.tRadioDataTable dataTable)
        {
            // Same LEFT JOIN pattern: a radio whose IdCatalogo matches no catalogue row is still
            // loaded, with an empty ModelloComponente.
            return Riempi(dataTable, "SELECT r.IdRadio, r.IdComponente, r.CodiceRadio, r.IdProgressivo, r.ConfigCanali, r.ValoreRoll, r.IdCatalogo, "
                + "r.Priorita, r.DatiUtente, r.NoteRadio, k.ModelloComponente "
                + "FROM tRadiocomandi r LEFT JOIN tCataloghi k ON k.IdCatalogo = r.IdCatalogo");
        }

        public virtual int Update(dsPPC2.tRadioDataTable dataTable)
        {
            return Aggiorna(dataTable);
        }
    }

    public class ta_Tecnici : TableAdapterBase
    {
        public ta_Tecnici() : base("tTecnici", "IdTecnico", true)
        {
        }

        public virtual int Fill(dsPPC2.tTecniciDataTable dataTable)
        {
            return Riempi(dataTable, "SELECT IdTecnico, NomeTecnico FROM tTecnici");
        }

        public virtual int Update(dsPPC2.tTecniciDataTable dataTable)
        {
            return Aggiorna(dataTable);
        }
    }

    public class ta_Interventi : TableAdapterBase
    {
        public ta_Interventi() : base("tInterventi", "IdInt", true)
        {
        }

        public virtual int Fill(dsPPC2.tInterventiDataTable dataTable)
        {
            return Riempi(dataTable, "SELECT IdInt, IdImpianto, IdTecnico, DataInt, TipoInt, MotivoInt, CostoInt, Valuta, InGararanzia, NoteInt FROM tInterventi");
        }

        public virtual int Update(dsPPC2.tInterventiDataTable dataTable)
        {
            return Aggiorna(dataTable);
        }
    }

    public class ta_tComuni : TableAdapterBase
    {
        public ta_tComuni() : base("tComuni", "IdComune", true)
        {
        }

        public virtual int Fill(dsPPC2.tComuniDataTable dataTable)
        {
            return Riempi(dataTable, "SELECT IdComune, Comune, Provincia, CAP, IdStato FROM tComuni");
        }

        public virtual int Update(dsPPC2.tComuniDataTable dataTable)
        {
            return Aggiorna(dataTable);
        }
    }

    public class ta_tStati : TableAdapterBase
    {
        public ta_tStati() : base("tStati", "IdStato", true)
        {
        }

        public virtual int Fill(dsPPC2.tStatiDataTable dataTable)
        {
            return Riempi(dataTable, "SELECT IdStato, Stato FROM tStati");
        }

        public virtual int Update(dsPPC2.tStatiDataTable dataTable)
        {
            return Aggiorna(dataTable);
        }
    }

    public class ta_Valute : TableAdapterBase
    {
        /// <summary>
        /// Valuta is both the key and the only selected column, so a row holds nothing but its
        /// currency code.
        /// </summary>
        public ta_Valute() : base("tValute", "Valuta", false)
        {
        }

        public virtual int Fill(dsPPC2.tValuteDataTable dataTable)
        {
            return Riempi(dataTable, "SELECT Valuta FROM tValute");
        }

        public virtual int Update(dsPPC2.tValuteDataTable dataTable)
        {
            return Aggiorna(dataTable);
        }
    }

    /// <summary>Opzioni dell'utente: Fill carica la sola riga di quell'utente.</summary>
    public class ta_Opzioni : TableAdapterBase
    {
        public ta_Opzioni() : base("tOpzioni", "IdUtente", false)
        {
        }

        public virtual int Fill(dsPPC2.tOpzioniDataTable dataTable, int IdUtente)
        {
            // Loads only the rows whose IdUtente equals the argument; since IdUtente is the key
            // that means at most one row, and the table stays empty for a user with no options.
            // The id travels as an argument for @p0 and is not joined into the SQL text.
            return Riempi(dataTable, "SELECT IdUtente, COM, Citta, IdComune, Valuta, PercorsoDati FROM tOpzioni WHERE IdUtente = @p0", IdUtente);
        }

        public virtual int Update(dsPPC2.tOpzioniDataTable dataTable)
        {
            return Aggiorna(dataTable);
        }
    }

    /// <summary>Chiavi master: Fill tutte (amministratore), FillBy quelle dell'utente.</summary>
    public class ta_tMasterKeys : TableAdapterBase
    {
        /// <summary>
        /// Ends without a WHERE clause so FillBy can append one; adding a WHERE or ORDER BY here
        /// would break the concatenated query.
        /// </summary>
        private const string sql = "SELECT CodiceRadio, IdProgressivo, ConfigCanali, DatiUtente, NoteRadio, IdCatalogo, IdMasterKey, ValoreRoll, "
            + "IdComponente, DataIns, ValoreCanali, Priorita, IdUtente FROM tMasterKeys";

        public ta_tMasterKeys() : base("tMasterKeys", "IdMasterKey", false)
        {
        }

        public virtual int Fill(dsPPC2.tMasterKeysDataTable dataTable)
        {
            return Riempi(dataTable, sql);
        }

        public virtual int FillBy(dsPPC2.tMasterKeysDataTable dataTable, int IdUtente)
        {
            // Restricts the load to one user's keys, while Fill loads every row regardless of
            // owner.
            return Riempi(dataTable, sql + " WHERE IdUtente = @p0", IdUtente);
        }

        public virtual int Update(dsPPC2.tMasterKeysDataTable dataTable)
        {
            return Aggiorna(dataTable);
        }
    }

    public class ta_Componenti : TableAdapterBase
    {
        /// <summary>
        /// Second adapter on tComponenti with the same key as ta_Comp, but it reads the full column
        /// set, including the receiver, site and master-key fields, with no catalogue join.
        /// </summary>
        public ta_Componenti() : base("tComponenti", "IdComponente", true)
        {
        }

        public virtual int Fill(dsPPC2.tComponentiDataTable dataTable)
        {
            return Riempi(dataTable, "SELECT IdComponente, IdImpianto, IdCatalogo, SerialNumber, DataInstallazione, NoteComponente, ControlWord, "
                + "MakerCustom, Password, ProgressivoID, NomeFile, ReceiverName, TipoMemoria, OpMode, SiteID, MKCounter, CodeArea100, IdArea100, "
                + "RollArea100, RemoteLearning, Rolling, Fixed, DIPsw, MKEnable, MKLockOnSite FROM tComponenti");
        }

        public virtual int Update(dsPPC2.tComponentiDataTable dataTable)
        {
            return Aggiorna(dataTable);
        }
    }

    public class ta_tRadiocomandi : TableAdapterBase
    {
        public ta_tRadiocomandi() : base("tRadiocomandi", "IdRadio", true)
        {
        }

        public virtual int Fill(dsPPC2.tRadiocomandiDataTable dataTable)
        {
            return Riempi(dataTable, "SELECT IdRadio, IdComponente, CodiceRadio, IdProgressivo, ConfigCanali, ValoreRoll, IdCatalogo, Priorita, "
                + "DatiUtente, NoteRadio FROM tRadiocomandi");
        }

        public virtual int Update(dsPPC2.tRadiocomandiDataTable dataTable)
        {
            return Aggiorna(dataTable);
        }

        /// <summary>
        /// Passes only the given rows to Aggiorna instead of a whole tRadiocomandiDataTable; this
        /// is the only adapter here with a DataRow[] overload.
        /// </summary>
        public virtual int Update(DataRow[] dataRows)
        {
            return Aggiorna(dataRows);
        }
    }

    /// <summary>Preset di frmTX004: Fill/GetData tutti (amministratore), FillBy/GetDataBy quelli dell'utente.</summary>
    public class tPresetsTableAdapter : TableAdapterBase
    {
        /// <summary>
        /// Like the tMasterKeys query, this one ends without a WHERE so FillBy and GetDataBy can
        /// append the IdUtente filter.
        /// </summary>
        private const string sql = "SELECT IdPreset, IdUtente, Nome, Quadricanale, BatterySave, "
            + "B1OpMode, B1TXID, B1Ch, B1SiteID, B2OpMode, B2TXID, B2Ch, B2SiteID, "
            + "B3OpMode, B3TXID, B3Ch, B3SiteID, B4OpMode, B4TXID, B4Ch, B4SiteID FROM tPresets";

        public tPresetsTableAdapter() : base("tPresets", "IdPreset", true)
        {
        }

        public virtual int Fill(dsPPC2.tPresetsDataTable dataTable)
        {
            return Riempi(dataTable, sql);
        }

        public virtual int FillBy(dsPPC2.tPresetsDataTable dataTable, int IdUtente)
        {
            return Riempi(dataTable, sql + " WHERE IdUtente = @p0", IdUtente);
        }

        public virtual dsPPC2.tPresetsDataTable GetData()
        {
            dsPPC2.tPresetsDataTable dataTable = new dsPPC2.tPresetsDataTable();
            Riempi(dataTable, sql);
            return dataTable;
        }

        public virtual dsPPC2.tPresetsDataTable GetDataBy(int IdUtente)
        {
            dsPPC2.tPresetsDataTable dataTable = new dsPPC2.tPresetsDataTable();
            Riempi(dataTable, sql + " WHERE IdUtente = @p0", IdUtente);
            return dataTable;
        }

        public virtual int Update(dsPPC2.tPresetsDataTable dataTable)
        {
            return Aggiorna(dataTable);
        }
    }

    public class ta_Impianti : TableAdapterBase
    {
        public ta_Impianti() : base("tImpianti", "IdImpianto", true)
        {
        }

        public virtual int Fill(dsPPC2.tImpiantiDataTable dataTable)
        {
            // Selects IdUtente but applies no filter, so the plants of every user are loaded.
            return Riempi(dataTable, "SELECT IdImpianto, NomeImpianto, Indirizzo1Impianto, Indirizzo2Impianto, CittaImpianto, AdmAreaLv2, AdmAreaLv3, "
                + "PostalCode, Country, ReferenteImpianto, Telefono1Contatto, EmailContatto, DataInstallazione, NoteImpianto, BTCodeImpianto, "
                + "IdUtente FROM tImpianti");
        }

        public virtual int Update(dsPPC2.tImpiantiDataTable dataTable)
        {
            return Aggiorna(dataTable);
        }
    }
}
