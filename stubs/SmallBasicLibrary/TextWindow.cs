// Stand-in for the Small Basic library, which no registry serves: only what the drills call.
using System;

namespace Microsoft.SmallBasic.Library {
    /// <summary>
    /// The Small Basic text window, here the console.
    /// </summary>
    public static class TextWindow {
        /// <summary>Takes a colour's name, such as "yellow" or "gray".</summary>
        public static Primitive ForegroundColor {
            set { Console.ForegroundColor = Enum.Parse<ConsoleColor>(value.ToString(), true); }
        }

        public static void Write(Primitive data) {
            Console.Write(data.ToString());
        }

        public static void WriteLine(Primitive data) {
            Console.WriteLine(data.ToString());
        }

        /// <summary>
        /// Reads one answer, a line ended by Enter; a text that is no number equals no number. The
        /// end of input ends the program, as Program.End() does.
        /// </summary>
        public static Primitive ReadNumber() {
            string line = Console.ReadLine();
            if (line == null) {
                Program.End();
            }
            return line;
        }
    }
}
