/*
 * Signature of ErrorReporter.ErrorOccurred; its handlers may set e.Handled.
 */
namespace App
{
    public delegate void ErrorEventHandler(object sender, ErrorEventArgs e);
}
