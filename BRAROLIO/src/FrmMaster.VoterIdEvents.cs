using System;

namespace BRAROLIO
{
    public partial class FrmMaster
    {
        private void txtVoterID_EditValueChanged(object sender, EventArgs e)
        {
            txVoterId.Text = txtVoterID.Text;
            objTC.RetriveTanslateText(txtVoterID.Text, txVoterId);
        }

        private void txVoterId_EditValueChanged(object sender, EventArgs e)
        {
            if (FrmMainForm.lstFCDEnt.Find(P => P.Id == 100011).Status)
                lbVoterID.Text = translator.Translate(txVoterId.Text, FrmMainForm.lstFCDEnt.Find(P => P.Id == 100011).DefaultValue);
        }
    }
}
