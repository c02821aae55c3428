/*
 * Holds the read-only lists that forms bind to, one DataTable per database view, each built with
 * its columns when the DataSet is constructed. The accessor properties look tables up by the name
 * passed to each table's constructor, so each property and its name must stay identical. Two
 * abstract bases hold shared column sets, each with four named subclasses, because a DataSet
 * cannot hold two tables with the same name. The adapters in dsListeTableAdapters fill these
 * tables; only vComuni and vComp have a primary key.
 */
using System;
using System.Data;

namespace ZEN_Manager.Data
{
    /// <summary>
    /// DataSet tipizzato degli elenchi (viste v... del database PPC2) per combo e griglie,
    /// scritto a mano con le sole colonne usate. Solo lettura.
    /// </summary>
    public class dsListe : DataSet
    {
        public dsListe()
        {
            // DataSetName is the name the DataSet uses when it is written to or read from XML.
            DataSetName = "dsListe";
            // Tables start empty and get rows only when an adapter's Fill runs on them.
            Tables.Add(new vStatiDataTable());
            Tables.Add(new vValuteDataTable());
            Tables.Add(new vComuniDataTable());
            Tables.Add(new vRadioDataTable());
            Tables.Add(new vExpTXDataTable());
            Tables.Add(new vImpDataTable());
            Tables.Add(new vImpAssDataTable());
            Tables.Add(new vMemAssDataTable());
            Tables.Add(new vRXBtn1DataTable());
            Tables.Add(new vRXBtn2DataTable());
            Tables.Add(new vRXBtn3DataTable());
            Tables.Add(new vRXBtn4DataTable());
            Tables.Add(new vTXofSiteID1DataTable());
            Tables.Add(new vTXofSiteID2DataTable());
            Tables.Add(new vTXofSiteID3DataTable());
            Tables.Add(new vTXofSiteID4DataTable());
            Tables.Add(new vUsersDataTable());
            Tables.Add(new vTecniciDataTable());
            Tables.Add(new vCompDataTable());
            Tables.Add(new vImpCoordsFULLDataTable());
            Tables.Add(new vImpCoordsDataTable());
        }

        #region Tabelle
        /// <summary>
        /// The cast holds because only the constructor adds a table named "vStati". If the names
        /// ever differ, Tables[...] returns null and so does the property.
        /// </summary>
        public vStatiDataTable vStati { get { return (vStatiDataTable)Tables["vStati"]; } }
        public vValuteDataTable vValute { get { return (vValuteDataTable)Tables["vValute"]; } }
        public vComuniDataTable vComuni { get { return (vComuniDataTable)Tables["vComuni"]; } }
        public vRadioDataTable vRadio { get { return (vRadioDataTable)Tables["vRadio"]; } }
        public vExpTXDataTable vExpTX { get { return (vExpTXDataTable)Tables["vExpTX"]; } }
        public vImpDataTable vImp { get { return (vImpDataTable)Tables["vImp"]; } }
        public vImpAssDataTable vImpAss { get { return (vImpAssDataTable)Tables["vImpAss"]; } }
        public vMemAssDataTable vMemAss { get { return (vMemAssDataTable)Tables["vMemAss"]; } }
        public vRXBtn1DataTable vRXBtn1 { get { return (vRXBtn1DataTable)Tables["vRXBtn1"]; } }
        public vRXBtn2DataTable vRXBtn2 { get { return (vRXBtn2DataTable)Tables["vRXBtn2"]; } }
        public vRXBtn3DataTable vRXBtn3 { get { return (vRXBtn3DataTable)Tables["vRXBtn3"]; } }
        public vRXBtn4DataTable vRXBtn4 { get { return (vRXBtn4DataTable)Tables["vRXBtn4"]; } }
        public vTXofSiteID1DataTable vTXofSiteID1 { get { return (vTXofSiteID1DataTable)Tables["vTXofSiteID1"]; } }
        public vTXofSiteID2DataTable vTXofSiteID2 { get { return (vTXofSiteID2DataTable)Tables["vTXofSiteID2"]; } }
        public vTXofSiteID3DataTable vTXofSiteID3 { get { return (vTXofSiteID3DataTable)Tables["vTXofSiteID3"]; } }
        public vTXofSiteID4DataTable vTXofSiteID4 { get { return (vTXofSiteID4DataTable)Tables["vTXofSiteID4"]; } }
        public vUsersDataTable vUsers { get { return (vUsersDataTable)Tables["vUsers"]; } }
        public vTecniciDataTable vTecnici { get { return (vTecniciDataTable)Tables["vTecnici"]; } }
        public vCompDataTable vComp { get { return (vCompDataTable)Tables["vComp"]; } }
        public vImpCoordsFULLDataTable vImpCoordsFULL { get { return (vImpCoordsFULLDataTable)Tables["vImpCoordsFULL"]; } }
        public vImpCoordsDataTable vImpCoords { get { return (vImpCoordsDataTable)Tables["vImpCoords"]; } }
        #endregion

        #region Elenchi
        public class vStatiDataTable : TabellaTipizzata
        {
            public vStatiDataTable() : base("vStati")
            {
                // Fill matches result columns by name, so these names must equal the SELECT list
                // of ta_vStati. A result column with another name is added as a new column instead
                // of filling this one.
                Colonne(typeof(int), "IdStato");
                Colonne(typeof(string), "Stato");
            }
        }

        public class vValuteDataTable : TabellaTipizzata
        {
            public vValuteDataTable() : base("vValute")
            {
                // With no primary key, equal Valuta values coming from the view stay as separate
                // rows.
                Colonne(typeof(string), "Valuta");
            }
        }

        public class vComuniDataTable : TabellaTipizzata
        {
            public vComuniDataTable() : base("vComuni")
            {
                Colonne(typeof(int), "IdComune");
                Colonne(typeof(string), "Comune", "CAP", "Provincia", "Stato");
                // With a primary key, Rows.Find can look rows up by IdComune, and a Fill without
                // clearing refreshes a row with an IdComune already present instead of adding a
                // second one.
                Chiave("IdComune", false);
            }
        }

        /// <summary>Modelli di trasmettitore del catalogo.</summary>
        public class vRadioDataTable : TabellaTipizzata
        {
            public vRadioDataTable() : base("vRadio")
            {
                // There is no key here, so Rows.Find on this table throws
                // MissingPrimaryKeyException.
                Colonne(typeof(int), "IdCatalogo");
                Colonne(typeof(string), "MarcaComponente", "ModelloComponente");
            }
        }

        /// <summary>Trasmettitori di un ricevitore, esportati in CSV colonna per colonna.</summary>
        public class vExpTXDataTable : TabellaTipizzata
        {
            public vExpTXDataTable() : base("vExpTX")
            {
                Colonne(typeof(string), "CodiceRadio");
                // ta_vExpTX sorts on IdProgressivo first, so rows arrive in that order, ready for
                // the CSV export.
                Colonne(typeof(int), "IdProgressivo");
                Colonne(typeof(string), "ConfigCanali", "ModelloComponente", "DatiUtente", "NoteRadio");
                Colonne(typeof(int), "Priorita");
            }
        }

        public class vImpDataTable : TabellaTipizzata
        {
            public vImpDataTable() : base("vImp")
            {
                // Same columns as vImpAss plus ProprietarioImpianto; both adapters sort on
                // NomeImpianto, then IdImpianto.
                Colonne(typeof(int), "IdImpianto");
                Colonne(typeof(string), "NomeImpianto", "CittaImpianto");
                Colonne(typeof(int), "IdUtente");
                Colonne(typeof(string), "ProprietarioImpianto");
            }
        }

        /// <summary>Impianti a cui associare i ricevitori.</summary>
        public class vImpAssDataTable : TabellaTipizzata
        {
            public vImpAssDataTable() : base("vImpAss")
            {
                Colonne(typeof(int), "IdImpianto");
                Colonne(typeof(string), "NomeImpianto", "CittaImpianto");
                Colonne(typeof(int), "IdUtente");
            }
        }

        /// <summary>Ricevitori (moduli memoria) con l'impianto a cui sono associati.</summary>
        public class vMemAssDataTable : TabellaTipizzata
        {
            public vMemAssDataTable() : base("vMemAss")
            {
                // Colonne adds the names in the order given, so IdComponente comes before
                // IdImpianto in the column list.
                Colonne(typeof(int), "IdComponente", "IdImpianto");
                Colonne(typeof(string), "ReceiverName");
                Colonne(typeof(int), "TipoMemoria", "OpMode");
                Colonne(typeof(string), "SiteID");
                Colonne(typeof(int), "IdUtente");
            }
        }

        /// <summary>Ricevitori con SiteID da scegliere per un tasto del trasmettitore.</summary>
        public abstract class vRXBtnDataTable : TabellaTipizzata
        {
            /// <summary>
            /// The base adds all three columns; each numbered subclass only supplies its table
            /// name.
            /// </summary>
            protected vRXBtnDataTable(string nome) : base(nome)
            {
                // "Modulo Memoria" contains a space. ta_vRXBtn quotes it in its SQL, so the result
                // column keeps this exact name and fills this column.
                Colonne(typeof(string), "SiteID", "Modulo Memoria", "NomeImpianto");
            }
        }

        /// <summary>
        /// Four tables with identical columns, so four lists can be loaded at once, each with its
        /// own rows.
        /// </summary>
        public class vRXBtn1DataTable : vRXBtnDataTable { public vRXBtn1DataTable() : base("vRXBtn1") { } }
        public class vRXBtn2DataTable : vRXBtnDataTable { public vRXBtn2DataTable() : base("vRXBtn2") { } }
        public class vRXBtn3DataTable : vRXBtnDataTable { public vRXBtn3DataTable() : base("vRXBtn3") { } }
        public class vRXBtn4DataTable : vRXBtnDataTable { public vRXBtn4DataTable() : base("vRXBtn4") { } }

        /// <summary>Trasmettitori memorizzati nei ricevitori con un dato SiteID.</summary>
        public abstract class vTXofSiteIDDataTable : TabellaTipizzata
        {
            /// <summary>
            /// Same pattern as vRXBtnDataTable: the columns come from the base, and each subclass
            /// gives a distinct name.
            /// </summary>
            protected vTXofSiteIDDataTable(string nome) : base(nome)
            {
                Colonne(typeof(string), "CodiceRadio");
                Colonne(typeof(int), "Priorita");
                Colonne(typeof(string), "DatiUtente");
            }
        }

        /// <summary>
        /// One table per number, so four sets of transmitters can be held side by side.
        /// </summary>
        public class vTXofSiteID1DataTable : vTXofSiteIDDataTable { public vTXofSiteID1DataTable() : base("vTXofSiteID1") { } }
        public class vTXofSiteID2DataTable : vTXofSiteIDDataTable { public vTXofSiteID2DataTable() : base("vTXofSiteID2") { } }
        public class vTXofSiteID3DataTable : vTXofSiteIDDataTable { public vTXofSiteID3DataTable() : base("vTXofSiteID3") { } }
        public class vTXofSiteID4DataTable : vTXofSiteIDDataTable { public vTXofSiteID4DataTable() : base("vTXofSiteID4") { } }

        public class vUsersDataTable : TabellaTipizzata
        {
            public vUsersDataTable() : base("vUsers")
            {
                // No key: rows stay in the order ta_vUsers returns them, by Nome then IdUtente.
                Colonne(typeof(int), "IdUtente");
                Colonne(typeof(string), "Nome");
            }
        }

        public class vTecniciDataTable : TabellaTipizzata
        {
            public vTecniciDataTable() : base("vTecnici")
            {
                // No key, like vUsers; ordering comes only from the adapter's ORDER BY.
                Colonne(typeof(int), "IdTecnico");
                Colonne(typeof(string), "NomeTecnico");
            }
        }

        /// <summary>Voci del catalogo per la combo dei componenti (Rows.Find su IdCatalogo).</summary>
        public class vCompDataTable : TabellaTipizzata
        {
            public vCompDataTable() : base("vComp")
            {
                // Memoria is the only bool column among the lists.
                Colonne(typeof(int), "IdCatalogo");
                Colonne(typeof(string), "ModelloComponente", "TipoComponente", "MarcaComponente");
                Colonne(typeof(bool), "Memoria");
                Colonne(typeof(string), "Ambito");
                // The key makes Rows.Find work on IdCatalogo; a lookup with an id not returned by
                // the view gives null.
                Chiave("IdCatalogo", false);
            }
        }

        /// <summary>Impianti per la pagina della mappa (il codice non ha coordinate).</summary>
        public class vImpCoordsFULLDataTable : TabellaTipizzata
        {
            public vImpCoordsFULLDataTable() : base("vImpCoordsFULL")
            {
                // Country and Indirizzo1Impianto are the address columns this table has and
                // vImpCoords does not.
                Colonne(typeof(int), "IdImpianto");
                Colonne(typeof(string), "NomeImpianto", "Indirizzo1Impianto", "CittaImpianto", "Country");
                Colonne(typeof(int), "IdUtente");
            }
        }

        /// <summary>Impianti per la mappa.</summary>
        public class vImpCoordsDataTable : TabellaTipizzata
        {
            public vImpCoordsDataTable() : base("vImpCoords")
            {
                // Narrow form of vImpCoordsFULL: the same id, name and owner columns without the
                // address.
                Colonne(typeof(int), "IdImpianto");
                Colonne(typeof(string), "NomeImpianto");
                Colonne(typeof(int), "IdUtente");
            }
        }
        #endregion
    }
}
