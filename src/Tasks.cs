namespace Ralmevik.TELDAREL.Cps.Tasks
{
    /// <summary>
    /// Unused: only SerialportPipeLine.HandleTask names it.
    /// </summary>
    class DeviceTask
    {
    }

    /// <summary>
    /// Unused: only UeDevice.BuildReadDataTask builds it.
    /// </summary>
    class ReadDeviceDataTask : DeviceTask
    {
        public UeDevice Device { get; }

        public ReadDeviceDataTask(UeDevice device)
        {
            Device = device;
        }
    }
}
