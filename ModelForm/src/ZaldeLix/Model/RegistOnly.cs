/*
 * Reads machine identifiers through WMI: the MAC address and first IP address of the first adapter
 * with IP enabled, and a disk drive's model string. Each method returns an empty string when
 * nothing matches and "unknow" when any exception is thrown.
 */
using System;
using System.Management;

namespace ZaldeLix.Model
{
	class RegistOnly
	{

        public string GetMacAddress()
        {
            try
            {
                string strMac = "";
                ManagementClass oClass = new ManagementClass("Win32_NetworkAdapterConfiguration");
                ManagementObjectCollection oCollection = oClass.GetInstances();
                foreach (ManagementObject oObject in oCollection)
                {
                    // The first adapter with IP enabled wins; later adapters are not checked.
                    if ((bool)oObject["IPEnabled"])
                    {
                        strMac = oObject["MacAddress"].ToString();
                        break;
                    }
                }
                oCollection = null;
                oClass = null;
                return (strMac);
            }
            catch
            {
                return ("unknow");
            }
            finally
            {
            }
        }

        public string GetDiskID()
        {
            try
            {
                string HDid = "";
                ManagementClass cimobject = new ManagementClass("Win32_DiskDrive");
                ManagementObjectCollection moc = cimobject.GetInstances();
                foreach (ManagementObject mo in moc)
                {
                    // The loop overwrites HDid for each drive, so the model of the last drive
                    // enumerated is returned. This is the Model property, which identical drives
                    // share.
                    HDid = (string)mo.Properties["Model"].Value;
                }
                moc = null;
                cimobject = null;
                return HDid;
            }
            catch
            {
                return ("unknow");
            }
            finally
            {
            }
        }

        public string GetIPAddress()
        {
            try
            {
                string IpAddresult = "";
                ManagementClass mc = new ManagementClass("Win32_NetworkAdapterConfiguration");
                ManagementObjectCollection MocCollection = mc.GetInstances();
                foreach (ManagementObject mo in MocCollection)
                {
                    if ((bool)mo["IPEnabled"] == true)
                    {
                        System.Array ary = (System.Array)(mo.Properties["IpAddress"].Value);
                        // Only the first entry of the adapter's IpAddress array is kept.
                        IpAddresult = ary.GetValue(0).ToString();
                        break;
                    }
                }
                MocCollection = null;
                mc = null;
                return IpAddresult;
            }
            catch
            {
                return ("unknow");
            }
            finally
            {
            }
        }

	}
}
