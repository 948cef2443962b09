// Stand-in for the Small Basic library, which no registry serves: only what the drills call.
using System.Globalization;

namespace Microsoft.SmallBasic.Library {
    /// <summary>
    /// The programs' one value type: a number or a text, kept as the text that it prints as.
    /// </summary>
    public struct Primitive {
        private readonly string text;

        private Primitive(string text) {
            this.text = text;
        }

        /// <summary>The value as a number; a text that is no number counts as 0.</summary>
        internal double Number => IsNumber(out double number) ? number : 0;

        private bool IsNumber(out double number) =>
            double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out number);

        private static Primitive Truth(bool value) => value ? "True" : "False";

        public static implicit operator Primitive(string text) => new Primitive(text);

        public static implicit operator Primitive(double number) =>
            new Primitive(number.ToString(CultureInfo.InvariantCulture));

        public static Primitive operator +(Primitive a, Primitive b) => a.Number + b.Number;

        public static Primitive operator -(Primitive a, Primitive b) => a.Number - b.Number;

        public static Primitive operator *(Primitive a, Primitive b) => a.Number * b.Number;

        public static Primitive operator >(Primitive a, Primitive b) => Truth(a.Number > b.Number);

        public static Primitive operator <(Primitive a, Primitive b) => Truth(a.Number < b.Number);

        // Two numbers compare as numbers (04 equals 4), anything else as text.
        public static Primitive operator ==(Primitive a, Primitive b) =>
            Truth(a.IsNumber(out double x) && b.IsNumber(out double y) ? x == y : a.ToString() == b.ToString());

        public static Primitive operator !=(Primitive a, Primitive b) => Truth(!ConvertToBoolean(a == b));

        public static bool ConvertToBoolean(Primitive value) => value.text == "True";

        public override string ToString() => text ?? "";
    }
}
