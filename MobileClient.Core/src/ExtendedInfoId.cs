/*
 * Represents an identifier made of an ExtendedInfoIdPrefixes value, an optional field id and an
 * item index, written as text in three forms: "Prefix", "Prefix:FieldId" or
 * "Prefix:FieldId/Index". ToString produces the text form and Parse reads it back. Prefix names
 * are converted through EnumHelper, and failures in Parse surface as DeveloperException.
 */
using System;
using Talnolio.Common;
using MobileClient.Core.Exceptions;

namespace MobileClient.Core
{
    public class ExtendedInfoId
    {
        public ExtendedInfoIdPrefixes Prefix
        {
            get;
            set;
        }

        public string FieldId
        {
            get;
            set;
        }

        public int Index
        {
            get;
            set;
        }

        public ExtendedInfoId()
            : this(ExtendedInfoIdPrefixes.DisplayText, null, 0)
        {
        }

        public ExtendedInfoId(ExtendedInfoIdPrefixes prefix)
            : this(prefix, null, 0)
        {
        }

        public ExtendedInfoId(ExtendedInfoIdPrefixes prefix, string fieldId)
            : this(prefix, fieldId, 0)
        {
        }

        public ExtendedInfoId(ExtendedInfoIdPrefixes prefix, string fieldId, int index)
        {
            this.Prefix = prefix;
            this.FieldId = fieldId;
            this.Index = index;
        }

        /// <summary>
        /// An index of 0 is left out of the text, and Parse yields 0 when no "/" is present, so
        /// "DisplayText:name" survives a round trip. Index 2 gives "DisplayText:name/2". Without a
        /// field id the index is not written at all.
        /// </summary>
        public override string ToString()
        {
            if (this.FieldId != null)
            {
                if (this.Index == 0)
                    return string.Format("{0}:{1}", PrefixToString(this.Prefix), this.FieldId);
                else
                    return string.Format("{0}:{1}/{2}", PrefixToString(this.Prefix), this.FieldId, this.Index);
            }
            else
                return PrefixToString(this.Prefix);
        }

        /// <summary>
        /// The input is trimmed, then split at the first ':' into prefix and remainder, and the
        /// remainder is split at its first '/' into field id and index. "DisplayText:name/2" yields
        /// prefix DisplayText, FieldId "name" and Index 2. Null input throws ArgumentNullException,
        /// and a non-integer index such as "name/x" throws DeveloperException.
        /// </summary>
        public static ExtendedInfoId Parse(string id)
        {
            if (id == null)
                throw new ArgumentNullException("id");

            string nodeId = id.Trim();
            int index = nodeId.IndexOf(':');
            if (index >= 0)
            {
                var prefix = StringToPrefix(nodeId.Substring(0, index));
                nodeId = nodeId.Substring(index + 1);

                index = nodeId.IndexOf('/');
                if (index >= 0)
                {
                    string fieldId = nodeId.Substring(0, index);
                    int itemIndex;
                    if (int.TryParse(nodeId.Substring(index + 1), out itemIndex))
                        return new ExtendedInfoId(prefix, fieldId, itemIndex);
                    else
                        throw new DeveloperException(string.Format("Invalid extended info id: {0}", id));
                }
                else
                    return new ExtendedInfoId(prefix, nodeId);
            }
            else
                return new ExtendedInfoId(StringToPrefix(nodeId));
        }

        private static string PrefixToString(ExtendedInfoIdPrefixes prefix)
        {
            return EnumHelper.GetName(prefix);
        }

        /// <summary>
        /// Any exception from EnumHelper.Parse, such as one for an unknown prefix name, is rethrown
        /// as DeveloperException carrying the original as its inner exception.
        /// </summary>
        private static ExtendedInfoIdPrefixes StringToPrefix(string prefix)
        {
            try
            {
                return EnumHelper.Parse<ExtendedInfoIdPrefixes>(prefix, true);
            }
            catch (Exception exception)
            {
                throw new DeveloperException(string.Format("Unable to parse the extended info id prefix: {0}", prefix), exception);
            }
        }
    }
}
