/*
 * Orders CardInfo objects for IComparer-based sorts such as ArrayList.Sort, using a property
 * chosen by name. The name is lowercased and matched against a fixed set of property names. The
 * direction flag is applied after the comparison by flipping the sign of the result.
 */
using System;
using System.Collections.Generic;
using System.Collections;

namespace PiData
{
    public class PiCardsComparer : IComparer
    {
        private string sortProperty;
        private bool sortAscDirection;

        /// <summary>
        /// A new comparer sorts in ascending order.
        /// </summary>
        public PiCardsComparer(string propertyName)
        {
            sortProperty = propertyName;
            sortAscDirection = true;
        }

        public string SortProperty
        {
            get { return sortProperty; }
            set { sortProperty = value; }
        }

        public bool SortAscDirection
        {
            get { return sortAscDirection; }
            set { sortAscDirection = value; }
        }

        public int Compare(object x, object y)
        {
            int compareResult = 0;

            CardInfo left = x as CardInfo;
            CardInfo right = y as CardInfo;

            // Both arguments are expected to be CardInfo. An unrecognised property name makes
            // every pair compare equal, which leaves the order to the sorting algorithm.
            switch (sortProperty.ToLower())
            {
                case "cardtype":
                    // String.Compare places a null value before any non-null string.
                    compareResult = String.Compare(left.CardType, right.CardType);
                    break;
                case "resourcestring":
                    compareResult = String.Compare(left.ResourceString, right.ResourceString);
                    break;
                case "status":
                    compareResult = String.Compare(left.Status, right.Status);
                    break;
                case "note":
                    compareResult = String.Compare(left.Note, right.Note);
                    break;
               case "serialnumber":
                    compareResult = String.Compare(left.SerialNumber, right.SerialNumber);
                    break;
                case "bus":
                    // Nullable.Compare places a card with no bus or device, such as the power
                    // sequencer, before any numbered card.
                    compareResult = Nullable.Compare<int>(left.Bus, right.Bus);
                    break;                
                case "device":
                    compareResult = Nullable.Compare<int>(left.Device, right.Device);
                    break;
                case "present":
                    // Cards that are not present (false) sort before present ones (true).
                    compareResult = left.Present.CompareTo(right.Present);
                    break;
               default:
                    compareResult = 0;
                    break;
            }

            // Descending order only swaps the sign, so 5 becomes -1 and -3 becomes 1, and zero
            // stays zero.
            if (!sortAscDirection)
            {
                if (compareResult > 0)
                    compareResult = -1;
                else
                    if (compareResult < 0)
                    compareResult = 1;
            }

            return compareResult;
        }
    }
}
