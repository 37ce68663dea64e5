// Stand-in for the outside SerialPortFixer, which clears a Windows-only flag (fAbortOnError) in the
// port's device control block before it is opened. That flag does not exist on this platform, so
// the stand-in does nothing.
namespace AlvoVik
{
    public static class SerialPortFixer
    {
        public static void Execute(string portName)
        {
        }
    }
}
