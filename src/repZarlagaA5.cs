namespace Sto_Move_Torberel
{
    /// <summary>
    /// The outgoing move on A5 paper: the same header and lines as the incoming move's print.
    /// is_pos_move and IsEBarimt tell how the move was registered; the print does not change
    /// with them.
    /// </summary>
    public class repZarlagaA5 : repBarimtTorberelOrlogo
    {
        public bool is_pos_move;
        public bool IsEBarimt;

        public repZarlagaA5()
        {
            PaperKind = System.Drawing.Printing.PaperKind.A5;
        }
    }
}
