/*
 * Builds an in-memory list of Device objects from the rows of the "tblDevicesData" table in a
 * DataSet. Text columns are taken through ToString, Port and the three counts through int.Parse,
 * and Active through bool.Parse. The list is filled once in the constructor, and GetDevices hands
 * back that same list.
 */
using System;
using System.Data;
using System.Collections.Generic;


namespace LXIDiscoveryTool
{
    /*
     * Device:       Name
     * ---------------------
     *               Host
     *               Model
     *               SerialNumber
     *               Info
     *               Port
     *               NumberOfCards
     *               NumberOfOpenedCards 
     *               NumberOfClients
     *               Active
     *               Description
     *               Firmware
     *               Version
     *               Class
     *
     */

    public class Devices
    {
        // data store
        private List<Device> devices;

        /*
         *  Public methods:
         */

        // constructor
        public Devices(DataSet dsDevices)
        {
            devices = new List<Device>();
           // If the table is absent, the indexer yields null and the loop throws, so the
           // constructor fails before any device is added.
           foreach (DataRow dr in dsDevices.Tables["tblDevicesData"].Rows)
           {
               // A DBNull cell becomes an empty string through ToString. That is harmless for text
               // columns, but int.Parse or bool.Parse throws on it, as on any non-numeric or
               // non-boolean text, and one bad row aborts the whole load.
               devices.Add(new Device(dr["Name"].ToString(),
                                         dr["Host"].ToString(),
                                         dr["Model"].ToString(),
                                         dr["SerialNumber"].ToString(),
                                         dr["Info"].ToString(),
                            int.Parse(dr["Port"].ToString()),
                            int.Parse(dr["NumberOfCards"].ToString()),
                            int.Parse(dr["NumberOfOpenedCards"].ToString()),
                            int.Parse(dr["NumberOfClients"].ToString()),
                       bool.Parse(dr["Active"].ToString()),
                                         dr["Description"].ToString(),
                                         dr["Firmware"].ToString(),
                                         dr["Version"].ToString(),
                                         dr["Class"].ToString()
                                         ));
            }   
        }

        /// <summary>
        /// Returns the stored list itself, so changes a caller makes to it are seen by every later
        /// caller.
        /// </summary>
        public List<Device> GetDevices()
        {
            return devices;
        }
    }
}
