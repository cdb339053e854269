/*
 * Declares the delegate type for handlers taking a sender object and DisplayFilterEventArgs.
 */
namespace BRAROLIO
{
    public delegate void UpdateDisplayFilterHandler(object sender, DisplayFilterEventArgs e);
}
