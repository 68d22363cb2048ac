namespace TalvaDex.APIProcess
{
    // Named by frmAnaEkran; the e-invoice sender comes with its own issue.
}
