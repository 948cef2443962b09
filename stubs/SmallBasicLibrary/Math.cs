// Stand-in for the Small Basic library, which no registry serves: only what the drills call.
using System;

namespace Microsoft.SmallBasic.Library {
    public static class Math {
        /// <summary>A whole number from 1 to maxNumber, both included.</summary>
        public static Primitive GetRandomNumber(Primitive maxNumber) {
            return Random.Shared.Next(1, (int)maxNumber.Number + 1);
        }
    }
}
