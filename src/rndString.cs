using System;
using System.Text;

namespace rndString
{
    public class rnd
    {
        private static Random random = new Random();

        /// <summary>
        /// Returns size random letters, lower case when lowerCase is true, otherwise upper case.
        /// </summary>
        public static string RandomString(int size, bool lowerCase)
        {
            StringBuilder builder = new StringBuilder();
            char first = lowerCase ? 'a' : 'A';
            for (int i = 0; i < size; i++)
            {
                builder.Append((char)(first + random.Next(26)));
            }
            return builder.ToString();
        }
    }
}
