using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using ZEN_Manager.Data;
using ZEN_Manager.Data.dsPPC2TableAdapters;
using ZEN_Manager.Forms;

namespace ZEN_Manager.Tests
{
    /// <summary>frmComponenti's dialogs: merge of other receivers' transmitters, registration of master keys.</summary>
    public class ReceiverDialogsTests
    {
        static int Receiver(string name, int memory, int mode, int? mkCounter = null)
        {
            var ds = new dsPPC2();
            DataRow r = ds.tComponenti.NewRow();
            r["ReceiverName"] = name;
            r["TipoMemoria"] = memory;
            r["OpMode"] = mode;
            if (mkCounter != null) r["MKCounter"] = mkCounter;
            ds.tComponenti.Rows.Add(r);
            new ta_Componenti().Update(ds.tComponenti);
            return (int)r["IdComponente"];
        }

        static void Transmitters(int idRX, params (string code, int prog)[] txs)
        {
            var ds = new dsPPC2();
            foreach (var tx in txs)
                ds.tRadio.Rows.Add(null, idRX, tx.code, tx.prog, "1 2 3 4", 0, 1, null, "utente " + tx.code, null, null);
            new ta_Radio().Update(ds.tRadio);
        }

        static DataRow[] TransmittersOf(int idRX)
        {
            var ds = new dsPPC2();
            new ta_Radio().Fill(ds.tRadio);
            return ds.tRadio.Select("IdComponente = " + idRX, "IdProgressivo");
        }

        static void Choose(DataGridView grid, Func<DataGridViewRow, bool> which)
        {
            grid.ClearSelection();
            foreach (DataGridViewRow row in grid.Rows) row.Selected = which(row);
        }

        [Fact]
        public void Merge_CopiesChosenReceiversTransmitters_SkipsDuplicates_StopsWhenFull()
        {
            TestEnv.Ui(() =>
            {
                TestEnv.FreshDb();
                int target = Receiver("Cancello", 100, 0);
                Transmitters(target, ("0000000001", 1), ("0000000002", 98));
                int source = Receiver("Garage", 200, 0);
                Transmitters(source, ("0000000001", 1), ("0000000011", 2), ("0000000012", 3), ("0000000013", 4));
                Transmitters(Receiver("Cifrato", 100, 1), ("0000000021", 1));
                Transmitters(Receiver("Grande", 1000, 0), ("0000000031", 1));

                var f = new frmMergeRiceventi(target, "100", 1, "0");
                f.Show();
                var grid = TestEnv.Field<DataGridView>(f, "dgvRiceventi");
                // Only the other receiver of the same mode and memory family is offered.
                Assert.Equal(new[] { "Garage" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["gc_ReceiverName"].Value.ToString()));
                Choose(grid, r => true);
                using (var d = new Dialogs(DialogResult.OK))
                {
                    TestEnv.Field<Button>(f, "btnOK").PerformClick();
                    Assert.Equal(Classes.All.getKeyValue("msg_MemoryFull"), d.Last);
                }
                Assert.Equal(DialogResult.OK, f.DialogResult);

                // 0000000001 is already there; two slots are left (98 of 100), so 0000000013 stays out.
                DataRow[] txs = TransmittersOf(target);
                Assert.Equal(new[] { "0000000001", "0000000002", "0000000011", "0000000012" }, txs.Select(r => (string)r["CodiceRadio"]));
                Assert.Equal(new[] { 1, 98, 99, 100 }, txs.Select(r => (int)r["IdProgressivo"]));
                Assert.Equal("utente 0000000011", txs[2]["DatiUtente"]);
            });
        }

        [Fact]
        public void ImportMasterKeys_AddsChosenKeysAs913_RaisesMKCounter()
        {
            TestEnv.Ui(() =>
            {
                TestEnv.FreshDb();
                int target = Receiver("Condominio", 200, 2, 1);
                Transmitters(target, ("0000000005", 1));
                var ds = new dsPPC2();
                int id = 1;
                foreach (string code in new[] { "0000000101", "0000000102", "0000000103" })
                    ds.tMasterKeys.Rows.Add(code, id, "1 2 3 4", "MK " + code, null, 913, id++, 7, null, null, null, null, 1);
                new ta_tMasterKeys().Update(ds.tMasterKeys);

                var f = new frmImportMasterKeys(target, "200", 1, 2);
                f.Show();
                var grid = TestEnv.Field<DataGridView>(f, "dgvMK");
                Assert.Equal(3, grid.Rows.Count);
                Choose(grid, r => (string)r.Cells["gc_CodiceRadio"].Value != "0000000102");
                TestEnv.Field<Button>(f, "btnOK").PerformClick();

                DataRow[] txs = TransmittersOf(target);
                Assert.Equal(new[] { "0000000005", "0000000101", "0000000103" }, txs.Select(r => (string)r["CodiceRadio"]));
                Assert.Equal(new[] { 1, 2, 3 }, txs.Select(r => (int)r["IdProgressivo"]));
                Assert.All(txs.Skip(1), r => Assert.Equal(913, (int)r["IdCatalogo"]));
                Assert.Equal(7, (int)txs[1]["ValoreRoll"]);

                var comp = new dsPPC2();
                new ta_Componenti().Fill(comp.tComponenti);
                Assert.Equal(3, (int)comp.tComponenti.Select("IdComponente = " + target)[0]["MKCounter"]);
            });
        }
    }
}
