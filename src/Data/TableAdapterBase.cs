/*
 * Moves DataTable rows to and from the SQLite file, opening a new connection for each call. The
 * parameterless constructor leaves the write fields unset and serves views that are only read. The
 * other constructor names the table, its key and the excluded columns. Riempi runs a query into a
 * table. Aggiorna sorts rows by RowState into INSERT, UPDATE or DELETE text built from the
 * DataTable's own columns, runs them all in one transaction, and marks rows saved only after the
 * commit. Parameters are positional: @p0, @p1 and so on, in the order the values are passed.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using Mono.Data.Sqlite;

namespace ZEN_Manager.Data
{
    /// <summary>
    /// Base comune dei TableAdapter di dsPPC2 e dsListe. Fill esegue una SELECT con parametri;
    /// Update scrive le righe aggiunte, modificate e cancellate nella tabella del database
    /// (tutte le colonne della DataTable meno quelle che vengono da altre tabelle), con WHERE
    /// sulla sola chiave primaria. Una chiave generata dal database torna nella riga inserita.
    /// </summary>
    public abstract class TableAdapterBase : Component
    {
        private readonly string tabellaDb;
        private readonly string chiave;
        private readonly bool chiaveGenerata;
        /// <summary>
        /// Names of columns left out of INSERT and UPDATE; null when the read-only constructor is
        /// used.
        /// </summary>
        private readonly string[] escluse;

        /// <summary>Adapter in sola lettura (viste).</summary>
        protected TableAdapterBase()
        {
            ClearBeforeFill = true;
        }

        /// <param name="tabellaDb">tabella del database scritta da Update</param>
        /// <param name="chiave">colonna chiave primaria</param>
        /// <param name="chiaveGenerata">la chiave la assegna il database all'inserimento</param>
        /// <param name="escluse">colonne della DataTable che non appartengono alla tabella del database</param>
        protected TableAdapterBase(string tabellaDb, string chiave, bool chiaveGenerata, params string[] escluse) : this()
        {
            this.tabellaDb = tabellaDb;
            this.chiave = chiave;
            this.chiaveGenerata = chiaveGenerata;
            this.escluse = escluse;
        }

        public bool ClearBeforeFill { get; set; }

        protected int Riempi(DataTable tabella, string sql, params object[] valori)
        {
            if (ClearBeforeFill)
                tabella.Clear();
            using (SqliteConnection cn = Connessione.Crea())
            using (SqliteCommand cmd = Comando(cn, sql, valori))
            using (SqliteDataAdapter da = new SqliteDataAdapter(cmd))
            {
                // The connection is passed closed, so Fill opens and closes it. It returns the
                // number of rows loaded into the table.
                return da.Fill(tabella);
            }
        }

        protected int Aggiorna(DataTable tabella)
        {
            // DataTable.Rows still holds rows in Deleted state, so deletions reach the array too.
            return Aggiorna(tabella.Rows.Cast<DataRow>().ToArray());
        }

        protected int Aggiorna(DataRow[] righe)
        {
            int scritte = 0;
            List<DataRow> salvate = new List<DataRow>();
            using (SqliteConnection cn = Connessione.Crea())
            {
                cn.Open();
                using (SqliteTransaction tr = cn.BeginTransaction())
                {
                    foreach (DataRow riga in righe)
                    {
                        switch (riga.RowState)
                        {
                            case DataRowState.Added:
                                scritte += Inserisci(cn, riga);
                                break;
                            case DataRowState.Modified:
                                scritte += Modifica(cn, riga);
                                break;
                            case DataRowState.Deleted:
                                // A deleted row exposes only its Original version, so the key for
                                // the WHERE comes from there.
                                scritte += Esegui(cn, "DELETE FROM " + tabellaDb + " WHERE \"" + chiave + "\" = @p0",
                                    riga[chiave, DataRowVersion.Original]);
                                break;
                            default:
                                // Unchanged and Detached rows are neither written nor added to
                                // salvate, so AcceptChanges never touches them.
                                continue;
                        }
                        salvate.Add(riga);
                    }
                    // If any command throws, Commit is not reached, and disposing the transaction
                    // undoes the writes already made.
                    tr.Commit();
                }
            }
            // AcceptChanges runs only after the commit, so a failed batch leaves each RowState as
            // it was and the rows can be sent again. On a deleted row it removes the row from its
            // table.
            foreach (DataRow riga in salvate)
                riga.AcceptChanges();
            // Sum of the affected-row counts: two inserts, one update and one delete, each
            // touching one row, give 4.
            return scritte;
        }

        private IEnumerable<DataColumn> ColonneDb(DataTable tabella)
        {
            // Keeps DataTable column order, which fixes the @p numbering in both INSERT and
            // UPDATE.
            return tabella.Columns.Cast<DataColumn>().Where(c => !escluse.Contains(c.ColumnName));
        }

        private int Inserisci(SqliteConnection cn, DataRow riga)
        {
            // With a generated key, the key column is left out so the database assigns it. Columns
            // IdX, A, B with key IdX give INSERT INTO t ("A", "B") VALUES (@p0, @p1).
            List<DataColumn> colonne = ColonneDb(riga.Table).Where(c => !(chiaveGenerata && c.ColumnName == chiave)).ToList();
            string sql = "INSERT INTO " + tabellaDb + " (" + string.Join(", ", colonne.Select(c => "\"" + c.ColumnName + "\""))
                + ") VALUES (" + string.Join(", ", colonne.Select((c, i) => "@p" + i)) + ")";
            int n = Esegui(cn, sql, colonne.Select(c => riga[c]).ToArray());
            if (chiaveGenerata)
            {
                // last_insert_rowid belongs to the connection, so it runs on cn right after the
                // INSERT. Its value replaces the negative in-memory key seeded by
                // TabellaTipizzata.
                using (SqliteCommand cmd = Comando(cn, "SELECT last_insert_rowid()"))
                {
                    riga[chiave] = cmd.ExecuteScalar();
                }
            }
            return n;
        }

        private int Modifica(SqliteConnection cn, DataRow riga)
        {
            List<DataColumn> colonne = ColonneDb(riga.Table).ToList();
            // The key appears in SET with its current value and in WHERE with its original value,
            // so an edited key is written too. With three columns, SET uses @p0 to @p2 and WHERE
            // uses @p3.
            string sql = "UPDATE " + tabellaDb + " SET " + string.Join(", ", colonne.Select((c, i) => "\"" + c.ColumnName + "\" = @p" + i))
                + " WHERE \"" + chiave + "\" = @p" + colonne.Count;
            List<object> valori = colonne.Select(c => riga[c]).ToList();
            valori.Add(riga[chiave, DataRowVersion.Original]);
            return Esegui(cn, sql, valori.ToArray());
        }

        private static int Esegui(SqliteConnection cn, string sql, params object[] valori)
        {
            using (SqliteCommand cmd = Comando(cn, sql, valori))
            {
                return cmd.ExecuteNonQuery();
            }
        }

        private static SqliteCommand Comando(SqliteConnection cn, string sql, params object[] valori)
        {
            SqliteCommand cmd = new SqliteCommand(sql, cn);
            for (int i = 0; i < valori.Length; i++)
                cmd.Parameters.AddWithValue("@p" + i, valori[i]);
            return cmd;
        }
    }
}
