/*
 * Implements a three-argument SQL function: it converts each argument to text, splits the first on
 * the third and reports whether the second equals one of the pieces.
 */
using MobileClient.Data;
using System;
using System.Linq;

namespace MobileClient.SQLite.Common.FunctionStrategies
{
    public class MultiIDContainsStrategy : FunctionStrategy
    {
        public const String NameConst = "MULTIID_CONTAINS";


        public override String Name => NameConst;
        public override Int32 NumberOfArguments => 3;

        public override Boolean IsDeterministic => true;


        public override Object Invoke(Object[] args)
        {
            if (args == null || args.Length != 3)
                throw new ArgumentOutOfRangeException(nameof(args));

            String argString = DataConverter2.ToText(args[0]);
            String argValue = DataConverter2.ToText(args[1]);
            String argSeparator = DataConverter2.ToText(args[2]);

            // Returns false as soon as any argument is null or empty, before the split below is
            // attempted.
            if (String.IsNullOrEmpty(argString))
                return false;

            if (String.IsNullOrEmpty(argValue))
                return false;

            if (String.IsNullOrEmpty(argSeparator))
                return false;

            // For "4;17;23", "17" and ";" the pieces are "4", "17" and "23", so the result is 1.
            // Matching is exact and case-sensitive, so "1" gives 0. Empty pieces from doubled
            // separators never match, because an empty value was rejected above.
            return argString.Split(new[] { argSeparator }, StringSplitOptions.None).Contains(argValue) ? 1 : 0;
        }
    }
}
