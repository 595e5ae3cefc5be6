namespace AccountsManagement.Gold
{
    /// <summary>
    /// Asks for the number of the pledge an item refers to; PlgNo stays "" unless OK is pressed.
    /// </summary>
    public class GetPledgeNo : Creditors.GetValueForm
    {
        public string PlgNo = "";

        public GetPledgeNo() : base("Enter the Pledge No. this item refers to.", 1)
        {
            Text = "Pledge No.";
        }

        protected override void Take() { PlgNo = mValue.Text; }
    }
}
