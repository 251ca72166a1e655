/*
 * Holds one device's name, network and APN settings, call count, three settings objects and a list
 * of NetGroupInfo. BuildReadDataTask hands the device itself to a new ReadDeviceDataTask.
 */
using Ralmevik.TELDAREL.Cps.Data;
using Ralmevik.TELDAREL.Cps.DTO;
using Ralmevik.TELDAREL.Cps.Tasks;
using System.Collections.Generic;

namespace Ralmevik.TELDAREL.Cps
{
    class UeDevice
    {
        public UeDevice()
        {
            // The three settings objects are created here so they are never null on a new
            // instance; their setters can still replace them.
            BasicInfo = new UeDeviceBasicInfo();
            BasicSettings = new BasicSettingStuct();
            MenuSettings = new UeDeviceMenuSettings();
        }

        public string Name { get; set; }
        public uint NetId { get; set; }
        public string NetUserName { get; set; }
        public string NetUserPwd { get; set; }
        public string NetIp { get; set; }
        public string NetPort { get; set; }
        public string NetApn { get; set; }
        public string NetApnUser { get; set; }
        public string NetApnPwd { get; set; }
        public int CallCount { get; set; }
        public UeDeviceBasicInfo BasicInfo { get; set; }

        public BasicSettingStuct BasicSettings { get; set; }

        public UeDeviceMenuSettings MenuSettings { get; set; }
        /// <summary>
        /// 16 is only the initial capacity; the list can grow beyond it.
        /// </summary>
        public List<NetGroupInfo> NetGroups = new List<NetGroupInfo>(16);
        /// <summary>
        /// 创建读取设备参数的任务
        /// </summary>
        /// <returns></returns>
        public virtual ReadDeviceDataTask BuildReadDataTask()
        {
            // Virtual so a subclass can return a different task; the new task receives this
            // instance.
            return new ReadDeviceDataTask(this);
        }
    }
}
