/*
 * Runs a multiplication drill in the Small Basic text window. Each round prints two random factors
 * as a prompt, then reads answers until the product is entered, tallying right and wrong tries in
 * the static fields. The check before each new round ends the program after the 100th right
 * answer.
 */
using System;
using Microsoft.SmallBasic.Library;
using Microsoft.SmallBasic.Library.Internal;


/// <summary>
/// Small Basic program state lives in static Primitive fields. Dogru counts right answers, Yanlis
/// counts wrong ones, and neither is ever reset.
/// </summary>
internal sealed class _SmallBasicProgram
{
	static Primitive Dogru;
	static Primitive Yanlis;
	static Primitive Sayi1;
	static Primitive Sayi2;
	static Primitive cevap;

	internal static void _Main()
	{
		SmallBasicApplication.BeginProgram();
		Dogru = 0;
		Yanlis = 0;
		while (true) {
			if (Primitive.ConvertToBoolean(Dogru > 99)) {
				TextWindow.ForegroundColor = ((Primitive)"yellow");
				TextWindow.WriteLine((Primitive)"Çarpmayı öğrenmişsiniz tebriklerrr!!!");
				TextWindow.ForegroundColor = ((Primitive)"gray");
				Program.End();
			}
			Sayi1 = Microsoft.SmallBasic.Library.Math.GetRandomNumber(10);
			Sayi2 = Microsoft.SmallBasic.Library.Math.GetRandomNumber(10);
			TextWindow.Write(Sayi1);
			TextWindow.Write((Primitive)"x");
			TextWindow.Write(Sayi2);
			TextWindow.Write((Primitive)"=");
			// The same question repeats until it is solved, and the prompt is not reprinted.
			while (true) {
				cevap = TextWindow.ReadNumber();
				if (Primitive.ConvertToBoolean(cevap == (Sayi1 * Sayi2))) {
					Dogru = (Dogru + 1);
					TextWindow.ForegroundColor = ((Primitive)"green");
					TextWindow.Write((Primitive)"doğru cevap=");
					TextWindow.WriteLine(Dogru);
					TextWindow.ForegroundColor = ((Primitive)"gray");
					break;
				}
				// Every wrong try counts separately, so one question can add several to Yanlis.
				Yanlis = (Yanlis + 1);
				TextWindow.ForegroundColor = ((Primitive)"red");
				TextWindow.Write((Primitive)"Yanlış sayısı=");
				TextWindow.WriteLine(Yanlis);
				TextWindow.WriteLine((Primitive)"tekrar deneyin");
				TextWindow.ForegroundColor = ((Primitive)"gray");
			}
		}
	}
}
