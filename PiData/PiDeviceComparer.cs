/*
 * Orders PiDeviceInfo objects for IComparer-based sorts by a property chosen by name, matched
 * after lowercasing. The names cover the serialized text and number properties plus Alive; Cards
 * and DeviceImage have no case. Descending order is produced by flipping the sign of the ascending
 * result.
 */
using System;
using System.Collections.Generic;
using System.Collections;

namespace PiData
{
    public class PiDeviceComparer : IComparer
    {
        private string sortProperty;
        private bool sortAscDirection;

        /// <summary>
        /// A new comparer sorts in ascending order.
        /// </summary>
        public PiDeviceComparer(string propertyName)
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

            PiDeviceInfo left = x as PiDeviceInfo;
            PiDeviceInfo right = y as PiDeviceInfo;

            // Both arguments are expected to be PiDeviceInfo. An unrecognised property name makes
            // every pair compare equal.
            switch (sortProperty.ToLower())
            { 
                case "name":
                    // String.Compare places a null value before any non-null string.
                    compareResult = String.Compare(left.Name, right.Name);
                    break;
                case "host":
                    compareResult = String.Compare(left.Host, right.Host);
                    break;
                case "serialnumber":
                    compareResult = String.Compare(left.SerialNumber, right.SerialNumber);
                    break;
                case "model":
                    compareResult = String.Compare(left.Model, right.Model);
                    break;
                case "firmwareversion":
                    // Firmware and version strings compare as text, not as numbers, so "10.0"
                    // sorts before "9.0" because '1' comes before '9'.
                    compareResult = String.Compare(left.FirmwareVersion, right.FirmwareVersion);
                    break;
                case "description":
                    compareResult = String.Compare(left.Description, right.Description);
                    break;
                case "lxiclass":
                    // LxiClass holds the string form of the value copied in PiDeviceInfo, so it
                    // also compares as text.
                    compareResult = String.Compare(left.LxiClass, right.LxiClass);
                    break;
                case "version":
                    compareResult = String.Compare(left.Version, right.Version);
                    break;
                case "rpcport":
                    // Ports and the card and client counts compare as integers.
                    compareResult = left.RpcPort.CompareTo(right.RpcPort);
                    break;
                case "echoport":
                    compareResult = left.EchoPort.CompareTo(right.EchoPort);
                    break;
                case "cardscount":
                    compareResult = left.CardsCount.CompareTo(right.CardsCount);
                    break;
                case "openedcardscount":
                    compareResult = left.OpenedCardsCount.CompareTo(right.OpenedCardsCount);
                    break;
                case "clientscount":
                    compareResult = left.ClientsCount.CompareTo(right.ClientsCount);
                    break;
                case "note":
                    compareResult = String.Compare(left.Note, right.Note);
                    break;
                case "alive":
                    // A device whose Alive is still null sorts before false, and false sorts
                    // before true.
                    compareResult = Nullable.Compare<bool>(left.Alive, right.Alive);
                    break;
                default:
                    compareResult = 0;
                    break;
            }

            // Only the sign is swapped, so 7 becomes -1 and -2 becomes 1; equal devices stay
            // equal.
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
