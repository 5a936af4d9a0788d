/*
 * Writes each logged message as one line to standard output.
 */
namespace Common
{
    public class ConsoleLogger : ILogger
    {
        public void Log(string message)
        {
            Console.WriteLine(message);
        }
    }
}
