/*
 * Describes a bonded network interface: its name, IP, mask, gateway, MTU, state, connection type
 * and DNS strings, plus a list of member Bond_Eth entries. Scalar values go in and out through
 * paired setters and getters. Members are appended with AddBondEth and read back with GetBondEth,
 * which returns the internal list itself, so changes a caller makes to it show up in this object.
 * The list is created with the object and never replaced, so GetBondEth never returns null.
 */
using System.Collections.Generic;

namespace DalleVex
{
    public class Nic_Bond
    {
        private string m_strNic = string.Empty;
        private string m_strIp = string.Empty;
        private string m_strMask = string.Empty;
        /// <summary>
        /// MTU and state read 0 until their setters are called.
        /// </summary>
        private int m_nMtu = 0;
        private int m_nState = 0;
        private string m_peerdns = string.Empty;
        private string m_dns1 = string.Empty;
        private string m_dns2 = string.Empty;
        private string m_strGw = string.Empty;
        /// <summary>
        /// AddBondEth does not check for duplicates, so passing the same Bond_Eth twice lists it
        /// twice.
        /// </summary>
        private List<Bond_Eth> m_listBontEth = new List<Bond_Eth>();
        private string m_strConnectType = string.Empty;







        public void SetConnectType(string strConnectType)
        {
            m_strConnectType = strConnectType;
        }
        public string GetConnectType()
        {
            return m_strConnectType;
        }
        public void SetNic(string nic)
        {
            m_strNic = nic;
        }

        public void SetIp(string ip)
        {
            m_strIp = ip;
        }

        public void SetMask(string mask)
        {
            m_strMask = mask;
        }
        public void SetMtu(int mtu)
        {
            m_nMtu = mtu;
        }
        public void SetState(int state)
        {
            m_nState = state;
        }
        /// <summary>
        /// Members keep the order in which they were added.
        /// </summary>
        public void AddBondEth(Bond_Eth BondEth)
        {
            m_listBontEth.Add(BondEth);
        }

        public string GetNic()
        {
            return m_strNic;
        }
        public string GetIp()
        {
            return m_strIp;
        }
        public string GetMask()
        {
            return m_strMask;
        }
        public int GetMtu()
        {
            return m_nMtu;
        }
        public int GetState()
        {
            return m_nState;
        }
        public List<Bond_Eth> GetBondEth()
        {
            return m_listBontEth;
        }
        public void Setpeerdns(string peerdns)
        {
            m_peerdns = peerdns;
        }
        public void Setdns1(string dns1)
        {
            m_dns1 = dns1;
        }
        public void Setdns2(string dns2)
        {
            m_dns2 = dns2;
        }

        public void SetGw(string Gw)
        {
            m_strGw = Gw;
        }

        public string Getpeerdns()
        {
            return m_peerdns;
        }
        public string Getdns1()
        {
            return m_dns1;
        }
        public string Getdns2()
        {
            return m_dns2;
        }
        public string GetGw()
        {
            return m_strGw;
        }

    }
}
