/*
 * Holds a command string and its arguments, set once in the constructor. The array is stored as
 * given, so later changes to its elements by the caller remain visible through Args.
 */
namespace QuareTix.MeteoSynModul
{
    public class Script
    {
        readonly object[] _args;
        readonly string _command;

        public Script(string command, object[] args)
        {
            _command = command;
            _args = args;
        }

        public string Command { get { return _command; } }
        public object[] Args { get { return _args; } }
    }
}
