/*
 * Loads each list of dsListe from its view with a fixed SELECT and passes any filter value as @p0.
 * Every adapter uses the parameterless base constructor, so none of them names a table to write
 * to; they only call Riempi. Each query lists its columns explicitly and breaks ties on an id or a
 * second column, so rows come back in a stable order. The numbered RX-button and SiteID adapters
 * are empty subclasses that share one query each.
 */
namespace ZEN_Manager.Data.dsListeTableAdapters
{
    // Elenchi in sola lettura sulle viste v... del database.

    public class ta_vStati : TableAdapterBase
    {
        public virtual int Fill(dsListe.vStatiDataTable dataTable)
        {
            // Ordering on Stato, then IdStato, keeps two states with the same name in a fixed
            // order.
            return Riempi(dataTable, "SELECT IdStato, Stato FROM vStati ORDER BY Stato, IdStato");
        }
    }

    public class ta_vValute : TableAdapterBase
    {
        public virtual int Fill(dsListe.vValuteDataTable dataTable)
        {
            // vValute has only the currency text, so it is both the content and the sort key.
            return Riempi(dataTable, "SELECT Valuta FROM vValute ORDER BY Valuta");
        }
    }

    public class ta_vComuni : TableAdapterBase
    {
        public virtual int Fill(dsListe.vComuniDataTable dataTable)
        {
            return Riempi(dataTable, "SELECT IdComune, Comune, CAP, Provincia, Stato FROM vComuni ORDER BY Comune, IdComune");
        }
    }

    public class ta_vRadio : TableAdapterBase
    {
        public virtual int Fill(dsListe.vRadioDataTable dataTable)
        {
            return Riempi(dataTable, "SELECT IdCatalogo, MarcaComponente, ModelloComponente FROM vRadio ORDER BY ModelloComponente, IdCatalogo");
        }
    }

    /// <summary>Trasmettitori del ricevitore IdComponente da esportare.</summary>
    public class ta_vExpTX : TableAdapterBase
    {
        public virtual int Fill(dsListe.vExpTXDataTable dataTable, int IdComponente)
        {
            return Riempi(dataTable, "SELECT CodiceRadio, IdProgressivo, ConfigCanali, ModelloComponente, DatiUtente, NoteRadio, Priorita "
                + "FROM vExpTX WHERE IdComponente = @p0 ORDER BY IdProgressivo, CodiceRadio", IdComponente);
        }
    }

    public class ta_vImp : TableAdapterBase
    {
        public virtual int Fill(dsListe.vImpDataTable dataTable)
        {
            return Riempi(dataTable, "SELECT IdImpianto, NomeImpianto, CittaImpianto, IdUtente, ProprietarioImpianto FROM vImp ORDER BY NomeImpianto, IdImpianto");
        }
    }

    public class ta_vImpAss : TableAdapterBase
    {
        public virtual int Fill(dsListe.vImpAssDataTable dataTable)
        {
            return Riempi(dataTable, "SELECT IdImpianto, NomeImpianto, CittaImpianto, IdUtente FROM vImpAss ORDER BY NomeImpianto, IdImpianto");
        }
    }

    public class ta_vMemAss : TableAdapterBase
    {
        public virtual int Fill(dsListe.vMemAssDataTable dataTable)
        {
            return Riempi(dataTable, "SELECT IdComponente, IdImpianto, ReceiverName, TipoMemoria, OpMode, SiteID, IdUtente FROM vMemAss "
                + "ORDER BY ReceiverName, IdComponente");
        }
    }

    /// <summary>Ricevitori con SiteID: Fill tutti (amministratore), FillBy quelli degli impianti dell'utente.</summary>
    public abstract class ta_vRXBtn : TableAdapterBase
    {
        /// <summary>
        /// All four numbered adapters read this same view. Both methods append to this text, so any
        /// WHERE must come before ORDER BY, as FillBy does. The quotes keep the column name with
        /// its space.
        /// </summary>
        private const string sql = "SELECT SiteID, \"Modulo Memoria\", NomeImpianto FROM vRXBtn";

        /// <summary>
        /// Takes the base table type, so any of vRXBtn1 to vRXBtn4 can be passed to any of the four
        /// adapters.
        /// </summary>
        public virtual int Fill(dsListe.vRXBtnDataTable dataTable)
        {
            return Riempi(dataTable, sql + " ORDER BY \"Modulo Memoria\", SiteID");
        }

        /// <summary>
        /// The same rows as Fill, limited to the given IdUtente; a user with no matching rows gets
        /// an empty table.
        /// </summary>
        public virtual int FillBy(dsListe.vRXBtnDataTable dataTable, int IdUtente)
        {
            return Riempi(dataTable, sql + " WHERE IdUtente = @p0 ORDER BY \"Modulo Memoria\", SiteID", IdUtente);
        }
    }

    public class ta_vRXBtn1 : ta_vRXBtn { }
    public class ta_vRXBtn2 : ta_vRXBtn { }
    public class ta_vRXBtn3 : ta_vRXBtn { }
    public class ta_vRXBtn4 : ta_vRXBtn { }

    /// <summary>Trasmettitori memorizzati nei ricevitori con il SiteID dato.</summary>
    public abstract class ta_vTXofSiteID : TableAdapterBase
    {
        /// <summary>
        /// Sorted on CodiceRadio only, so rows with equal CodiceRadio come back in no defined
        /// order.
        /// </summary>
        public virtual int Fill(dsListe.vTXofSiteIDDataTable dataTable, string SiteID)
        {
            return Riempi(dataTable, "SELECT CodiceRadio, Priorita, DatiUtente FROM vTXofSiteID WHERE SiteID = @p0 ORDER BY CodiceRadio", SiteID);
        }
    }

    public class ta_vTXofSiteID1 : ta_vTXofSiteID { }
    public class ta_vTXofSiteID2 : ta_vTXofSiteID { }
    public class ta_vTXofSiteID3 : ta_vTXofSiteID { }
    public class ta_vTXofSiteID4 : ta_vTXofSiteID { }

    public class ta_vUsers : TableAdapterBase
    {
        public virtual int Fill(dsListe.vUsersDataTable dataTable)
        {
            // Nome, then IdUtente, keeps users with the same name in a fixed order.
            return Riempi(dataTable, "SELECT IdUtente, Nome FROM vUsers ORDER BY Nome, IdUtente");
        }
    }

    public class ta_vTecnici : TableAdapterBase
    {
        public virtual int Fill(dsListe.vTecniciDataTable dataTable)
        {
            // The same tie-break on the id as the other lists.
            return Riempi(dataTable, "SELECT IdTecnico, NomeTecnico FROM vTecnici ORDER BY NomeTecnico, IdTecnico");
        }
    }

    public class ta_vComp : TableAdapterBase
    {
        public virtual int Fill(dsListe.vCompDataTable dataTable)
        {
            // vCompDataTable has a key on IdCatalogo, so each id appears at most once in the
            // filled table.
            return Riempi(dataTable, "SELECT IdCatalogo, ModelloComponente, TipoComponente, MarcaComponente, Memoria, Ambito FROM vComp "
                + "ORDER BY ModelloComponente, IdCatalogo");
        }
    }

    // The map page has no data of its own: the designer creates these adapters and fills nothing.
    public class ta_vImpCoordsFULL : TableAdapterBase
    {
    }

    public class ta_vImpCoords : TableAdapterBase
    {
    }
}
