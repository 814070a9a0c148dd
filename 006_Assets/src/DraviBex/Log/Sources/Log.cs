using System.Collections.Generic;
using System.Text;
using UnityEngine;

namespace DraviBex.Log.Sources
{
    // A named log that gathers messages (with the game time they came at) and writes them out together on Dump,
    // as GameBBMediator does with the battle's events at the end of each round.
    public class Log
    {
        private readonly string _name;
        private readonly List<string> _messages = new List<string>();

        public Log(string name)
        {
            _name = name;
        }

        public void Message(string message)
        {
            _messages.Add(string.Format("{0:0.000}: {1}", Time.time, message));
        }

        public void Dump()
        {
            if (_messages.Count == 0)
                return;
            var text = new StringBuilder(_name).AppendLine(":");
            foreach (var message in _messages)
                text.AppendLine(message);
            _messages.Clear();
            Debug.Log(text.ToString());
        }
    }
}
