/*
 * Counts clients of type 3 by the digits their ID number holds and shows the counts in a fixed
 * six-row grid that can be printed. The rows are built and filled when the grid first draws, from
 * the client list already held in Common.CLN.
 */
using System;
using MySql.Data.MySqlClient;
using System.Windows.Forms;
using AccountsManagement.Client;

namespace AccountsManagement.Pawn.Reports {
    public partial class ClientIDStat : Form {
        public ClientIDStat() {
            this.InitializeComponent();
            SyteNix.SetGridCol(this.mGrid1);
        }

        /// <summary>
        /// Rows 0 to 5 are male, female, total with ID, no ID, a blank spacer and total customers;
        /// the values written at the end depend on this order.
        /// </summary>
        private void mGrid1_FirstDraw(object sender, EventArgs e) {
            int MaleNos = 0;
            int FemCount = 0;
            int NoneCount = 0;
            this.mGrid1.AddItem("Male ID Entered :");
            this.mGrid1.AddItem("Female ID Entered :");
            this.mGrid1.AddItem("Total ID Entered :");
            this.mGrid1.AddItem("No ID Entered :");
            this.mGrid1.AddItem(" ");
            this.mGrid1.AddItem("Total Customers :");
            string Id;
            foreach (Clients Indv in Common.CLN) {
                // Clients of any other type are not counted in any row.
                if (Indv.Type == 3) {
                    Id = Indv.IDNumber;
                    // An ID shorter than 13 characters counts as no ID; the length check also
                    // guarantees that characters 7 to 10 exist for Substring(6, 4).
                    if (Id == "" || Id.Length < 13) {
                        NoneCount += 1;
                        continue;
                    }
                    // Characters 7 to 10 decide: 5000 and up counts as male, and 4999 or below as
                    // female. Non-numeric text there counts as no ID.
                    Id = Indv.IDNumber.Substring(6, 4);
                    int IdNum;
                    if (!int.TryParse(Id, out IdNum)) {
                        NoneCount += 1;
                        continue;
                    }
                    // For example, "5123" counts as male and "0042" counts as female.
                    if (IdNum > 4999) {
                        MaleNos += 1;
                    } else {
                        FemCount += 1;
                    }
                }
            }
            this.mGrid1.set_CellValue(0, 1, MaleNos);
            this.mGrid1.set_CellValue(1, 1, FemCount);
            this.mGrid1.set_CellValue(2, 1, MaleNos + FemCount);
            this.mGrid1.set_CellValue(3, 1, NoneCount);
            // The three counts cover every type 3 client once, so this equals the number of type 3
            // clients.
            this.mGrid1.set_CellValue(5, 1, MaleNos + FemCount + NoneCount);
        }

        private void bPrint_Click(object sender, EventArgs e) {
            string Ti = "Client ID Status";
            Common.PrintGrid(this.mGrid1, Ti);
        }

        private void bClose_Click(object sender, EventArgs e) {
            Close();
        }
    }
}
