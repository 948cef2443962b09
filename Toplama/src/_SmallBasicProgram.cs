/*
 * Runs an addition drill in the text window: it shows two random numbers joined by a plus sign,
 * reads answers until the sum is matched, and keeps right and wrong counts in static fields that
 * persist across rounds, ending the program once the right count passes 99.
 */
using Microsoft.SmallBasic.Library;
using Microsoft.SmallBasic.Library.Internal;

internal sealed class _SmallBasicProgram {
    private static Primitive Doğru;
    private static Primitive Yanlış;
    private static Primitive sayı1;
    private static Primitive sayı2;
    private static Primitive Cevap;
    internal static void _Main() {
        SmallBasicApplication.BeginProgram();
        Doğru =0;
        Yanlış =0;
        while (true) {
            // This check runs before each new question, so the program ends only after the
            // hundredth correct answer, when Doğru reaches 100.
            if (Primitive.ConvertToBoolean(Doğru > 99)) {
                TextWindow.ForegroundColor = "yellow";
                TextWindow.WriteLine("Toplamayı öğrenmişsiniz tebriklerrr!!!");
                TextWindow.ForegroundColor = "gray";
                Program.End();
            }
            sayı1 = Math.GetRandomNumber(10);
            sayı2 = Math.GetRandomNumber(10);
            TextWindow.Write(sayı1);
            TextWindow.Write("+");
            TextWindow.Write(sayı2);
            TextWindow.Write("=");
            // The same question repeats until it is answered correctly; wrong answers raise Yanlış
            // but never change the numbers or end this loop.
            while (true) {
                Cevap = TextWindow.ReadNumber();
                if (Primitive.ConvertToBoolean(Cevap == (sayı1 + sayı2))) {
                    Doğru = (Doğru + 1);
                    TextWindow.ForegroundColor = "green";
                    TextWindow.Write("doğru cevap=");
                    TextWindow.WriteLine(Doğru);
                    TextWindow.ForegroundColor = "gray";
                    break;
                }
                else {
                    Yanlış = (Yanlış + 1);
                    TextWindow.ForegroundColor = "red";
                    TextWindow.Write("Yanlış sayısı=");
                    TextWindow.WriteLine(Yanlış);
                    TextWindow.WriteLine("tekrar deneyin");
                    TextWindow.ForegroundColor = "gray";
                }
            }
        }
    }
}
