using System;
using System.Data;

namespace ZEN_Manager.Data
{
    /// <summary>
    /// Base delle DataTable di dsPPC2 e dsListe: ogni tabella costruisce nel proprio costruttore
    /// le colonne con il tipo CLR che il codice legge, e la chiave primaria.
    /// </summary>
    public abstract class TabellaTipizzata : DataTable
    {
        protected TabellaTipizzata(string nome) : base(nome)
        {
        }

        protected void Colonne(Type tipo, params string[] nomi)
        {
            foreach (string nome in nomi)
                Columns.Add(nome, tipo);
        }

        /// <summary>
        /// Chiave primaria su una colonna già aggiunta. Le chiavi generate dal database partono
        /// da -1 in memoria e prendono il valore vero al salvataggio.
        /// </summary>
        protected void Chiave(string nome, bool autoIncremento)
        {
            DataColumn col = Columns[nome];
            if (autoIncremento)
            {
                col.AutoIncrement = true;
                col.AutoIncrementSeed = -1;
                col.AutoIncrementStep = -1;
            }
            PrimaryKey = new DataColumn[] { col };
        }
    }
}
