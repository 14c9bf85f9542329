/*
 * Builds random letter strings from one shared, locked generator.
 */
using System;
using System.Text;

namespace welveRo
{
    public class fmRandomString
    {
        // One generator for all calls: Randoms made close together share their clock seed.
        private static readonly Random random = new Random();

        public string Next(int size, bool lowerCase)
        {
            StringBuilder builder = new StringBuilder();
            lock (random)
            for (int i = 0; i < size; i++)
            {
                // 26 * NextDouble() lies in [0, 26), so floor plus 65 spans 65 to 90, 'A' to 'Z';
                // the lock covers only this loop, and size 0 or less gives an empty string.
                char ch = Convert.ToChar(Convert.ToInt32(Math.Floor(26.0 * random.NextDouble() + 65.0)));
                builder.Append(ch);
            }
            if (lowerCase)
            {
                return builder.ToString().ToLower();
            }
            return builder.ToString();
        }
    }
}
