// Stand-in for the Small Basic runtime, which no registry serves: only the members the program calls.
using System;
using System.Globalization;

namespace Microsoft.SmallBasic.Library
{
    public struct Primitive
    {
        private readonly string text;

        private Primitive(string text)
        {
            this.text = text;
        }

        private double Number => double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out double number) ? number : 0d;

        public static implicit operator Primitive(string text) => new Primitive(text);

        public static implicit operator Primitive(double number) => new Primitive(number.ToString(CultureInfo.InvariantCulture));

        public static Primitive operator >(Primitive left, Primitive right) => left.Number > right.Number ? "True" : "False";

        public static Primitive operator <(Primitive left, Primitive right) => right > left;

        public static bool ConvertToBoolean(Primitive value) => string.Equals(value.text, "True", StringComparison.OrdinalIgnoreCase);

        public override string ToString() => text ?? "";
    }

    public static class TextWindow
    {
        private static bool visible;

        public static Primitive Title
        {
            set => Console.Title = value.ToString();
        }

        public static void Write(Primitive value)
        {
            visible = true;
            Console.Write(value);
        }

        public static void WriteLine(Primitive value)
        {
            visible = true;
            Console.WriteLine(value);
        }

        // The end of the input means the window was closed, which ends the program.
        public static Primitive Read()
        {
            string line = Console.ReadLine();
            if (line == null)
            {
                Environment.Exit(0);
            }
            return line;
        }

        public static void PauseIfVisible()
        {
            if (visible)
            {
                Console.Write("Press any key to continue...");
                Console.ReadKey(true);
            }
        }
    }
}

namespace Microsoft.SmallBasic.Library.Internal
{
    // A console needs no setting up or closing down.
    public static class SmallBasicApplication
    {
        public static void BeginProgram()
        {
        }

        /// <summary>
        /// This stub's EndProgram does nothing, so the "Press any key" pause happens only if
        /// something calls PauseIfVisible. In Small Basic, ending the program waits for a key when
        /// the text window was shown.
        /// </summary>
        public static void EndProgram()
        {
        }
    }
}
