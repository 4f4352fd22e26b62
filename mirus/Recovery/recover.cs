using System;
using System.Collections.Generic;

namespace mirus.Recovery
{
    public class recover
    {
        /// <summary>
        /// Commands Run can dispatch to, checked in the order they were added.
        /// </summary>
        private List<recoveryCommand> cmds = new List<recoveryCommand>();

        public recover()
        {
            cmds.Add(new devicesCommand());
        }

        public void Run()
        {
            string STARTER_TEXT = "mirus@recovery> ";
            // Runs until the end of input, when ReadLine gives null.
            while (true)
            {
                Console.Write(STARTER_TEXT);
                string input = Console.ReadLine();
                if (input == null)
                {
                    return;
                }
                // Splitting on single spaces keeps empty entries for repeated spaces, and words[0]
                // is the command name itself.
                string[] words = input.Split(' ');
                // Every command whose Name matches runs, not just the first; input matching none
                // is silently ignored and the prompt repeats.
                for (int i = 0; i < cmds.Count; ++i)
                {
                    if (cmds[i].Name == words[0])
                    {
                        cmds[i].Execute(words);
                    }
                }
            }
        }

        /// <summary>
        /// Subclasses supply Name for matching, and Execute receives the whole split line with
        /// args[0] holding the command name.
        /// </summary>
        public abstract class recoveryCommand
        {
            public virtual string Name
            {
                get
                {
                    return "";
                }
            }
            public abstract void Execute(string[] args);
        }
    }
}
