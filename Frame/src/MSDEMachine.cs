/*
 * Holds an address, a name and a list of database server ports for one machine, with an append
 * helper that adds ports one at a time.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Frame
{
    public class MSDEMachine
    {
        private string ip;
        private string name;
        /// <summary>
        /// 数据库服务器的端口列表
        /// </summary>
        private IList<int> ports;

        public MSDEMachine()
        {
        }
        public string IP
        {
            get { return ip; }
            set { ip = value; }
        }
        public string Name
        {
            get { return name; }
            set { name = value; }
        }
        public IList<int> PortList
        {
            get { return ports; }
            set { ports = value; }
        }
        public void AppenPort(int value)
        {
            // The list is created only on the first append, so PortList stays null until a port is
            // added or a list is assigned; duplicate ports are kept.
            if (PortList == null)
                PortList = new List<int>();

            PortList.Add(value);
        }
    }
}
