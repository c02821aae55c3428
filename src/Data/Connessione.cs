using System.IO;
using System.Windows.Forms;
using Mono.Data.Sqlite;

namespace ZEN_Manager.Data
{
    /// <summary>
    /// Il database PPC2 (SQLite) e le connessioni che i TableAdapter aprono su di esso.
    /// </summary>
    public static class Connessione
    {
        /// <summary>
        /// File del database: Data/PPC2.mdf accanto all'eseguibile, lo stesso file che Program.cs
        /// controlla e copia. Path.Combine perché SQLite apre il file da codice nativo, che non
        /// traduce le barre rovesciate.
        /// </summary>
        public static string PercorsoDb
        {
            get { return Path.Combine(Application.StartupPath, "Data", "PPC2.mdf"); }
        }

        internal static SqliteConnection Crea()
        {
            return new SqliteConnection("Data Source=" + PercorsoDb + ";Version=3;");
        }
    }
}
