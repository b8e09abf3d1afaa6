/*
 * Probes the capture devices reported by the device service and turns what it finds into the
 * process exit code. Errors from the service calls are only logged. Devices with zero hardware
 * info are skipped and the rest are logged. Capture devices get a device object chosen by name,
 * and that object is asked for its video info and running state.
 */
namespace AlveTix
{
    using System;
    using Controllayer;
    using GraphManagerLib;
    using System.ComponentModel;
    class Program
    {
        /// <summary>
        /// Returns 0 only when some capture device is running with non-zero width and height and
        /// none of those devices has HDR at 1. For example, one running 1920x1080 device with bHdr
        /// 0 gives 0, the same device with bHdr 1 gives 1, and no running device also gives 1.
        /// </summary>
        static int Main(string[] args)
        {
            Console.Out.WriteLine("AlveTix");
            // Set to 1 by the first running device that reports HDR and never reset, so a later
            // device without HDR does not clear it.
            int hdrResult = 0;
            // Set to true by the first qualifying device and never reset; while it stays false,
            // hdrResult is ignored.
            bool result = false;
            AVER_DEVICE_CONTROL_INFO[] objDeviceInfoList = null;
            try
            {
            CAVerREC_DeviceService cAVerREC_DeviceService = new CAVerREC_DeviceService();
            // A failed creation is only logged and the list query below still runs; an exception
            // from any of these calls jumps to the catch and skips the calls after it.
            if (!cAVerREC_DeviceService.CoCreateInstance())
            {
                Console.Out.WriteLine("cAVerREC_DeviceService.CoCreateInstance fail !!!");
            }
            if (!cAVerREC_DeviceService.GetDeviceInfoList(out objDeviceInfoList))
            {
                Console.Out.WriteLine("cAVerREC_DeviceService.GetDeviceInfoList fail !!!");
            }
            cAVerREC_DeviceService.UpdateDeviceInfoListWithMultiOutPin(ref objDeviceInfoList);
            }
            catch (System.Exception e)
            {
                Console.Out.WriteLine("EXCEPTION AVerRECService fail !!! : {0}", e);
            }
            CDeviceFeatureParser cDeviceFeatureParser = new CDeviceFeatureParser();

            // The list stays null if the service threw before filling it; the empty array then
            // gives zero iterations, so Main returns 1.
            foreach (AVER_DEVICE_CONTROL_INFO objDevice in objDeviceInfoList ?? new AVER_DEVICE_CONTROL_INFO[0])
            {
                // Convert.ToBoolean on the unsigned hardware info is false only for 0, so only
                // devices whose value is zero are skipped.
                if(Convert.ToBoolean(objDevice.dwHWInfo) == false)
                {
                    Console.WriteLine("EnumDevice: DeviceName = {0}, HWInfo = {1} does not support.", objDevice.bstrDeviceName, objDevice.dwHWInfo);
                    continue;
                }

                // Copies the interop record into AVER_DEVICE_INFO; the two feature flags below are
                // looked up by display name, not by device name.
                AVER_DEVICE_INFO cInfo = new AVER_DEVICE_INFO();
                cInfo.strDeviceName         = objDevice.bstrDeviceName;
                cInfo.strDisplayName        = objDevice.bstrDisplayName;
                cInfo.strDriverName         = objDevice.bstrDriverName;
                cInfo.strPnpID              = objDevice.bstrPnpID;
                cInfo.unHWInfo              = objDevice.dwHWInfo;
                cInfo.bIsAVerCapDevice      = Convert.ToBoolean(objDevice.bIsAVerCapDevice);
                //Check if it is in webcam list.
                cInfo.bIsInListWebcam       = cDeviceFeatureParser.GetDeviceInfo<Boolean>(cInfo.strDisplayName, CDeviceFeatureParser.DeviceFeature.IS_WEBCAM);
                cInfo.bNotSupportSingle     = cDeviceFeatureParser.GetDeviceInfo<Boolean>(cInfo.strDisplayName, CDeviceFeatureParser.DeviceFeature.NOT_SUPPORT_SINGLE);

                Console.WriteLine("EnumDevice: DeviceName = {0}, DisplayName = {1}, DriverName = {2}, PnpId = {3}, HWInfo = {4}, IsAVerCapDevice = {5}, IsInListWebcam = {6}, NotSupportSingle = {7}",
                    cInfo.strDeviceName, cInfo.strDisplayName, cInfo.strDriverName, cInfo.strPnpID,
                    cInfo.unHWInfo, cInfo.bIsAVerCapDevice, cInfo.bIsInListWebcam, cInfo.bNotSupportSingle);
                

                // Only entries with a non-zero bIsAVerCapDevice are probed; the others are just
                // logged.
                if (cInfo.bIsAVerCapDevice)
                {
                    CCapDevice objCapDevice;
                    // The device name picks the concrete class: the screen capture and PIP
                    // constants get their own classes, and any other name gets the single graph
                    // class.
                    if (cInfo.strDeviceName == ControllayerConstance.SCREEN_CAPTURE)
                    {
                        objCapDevice = new CCapVirtualDevice(cInfo);
                    }
                    else if (cInfo.strDeviceName == ControllayerConstance.PIP_BASE_CAPTURE)
                    {
                        objCapDevice = new CCapPIPDevice(cInfo);
                    }
                    else
                    {
                        objCapDevice = new CCapSingleGraphDevice(cInfo);
                    }

                    objCapDevice.InitDevice();

                    VIDEO_INFO videoInfo = new VIDEO_INFO();
                    Console.WriteLine("before GetVideoInfo !!!!!!!!!!!");
                    bool bGotVideoInfo = objCapDevice.GetVideoInfo(ref videoInfo);
                    Console.WriteLine("after GetVideoInfo result = {0}", bGotVideoInfo);
                    Console.WriteLine("video width = {0}, video height = {1}, hdr = {2}", videoInfo.lWidth, videoInfo.lHeight, videoInfo.bHdr);
					
                    Console.WriteLine("before IsDeviceRunning !!!!!!");
                    bool isDeviceRunning = false;
					bool bGotRunningState = objCapDevice.IsDeviceRunning(ref isDeviceRunning);
                    Console.WriteLine("after IsDeviceRunning result = {0}, isRunning = {1}", bGotRunningState, isDeviceRunning);


                    // Both queries must succeed and the device must report running; if either
                    // query fails, the device does not count even if values were filled in.
                    if (bGotVideoInfo && bGotRunningState && isDeviceRunning)
                    {
                        if (isDeviceRunning && videoInfo.lWidth != 0 && videoInfo.lHeight != 0)
                        {
                            result = true;
                           
                        }
                        // HDR counts only when bHdr is exactly 1 on a running device with non-zero
                        // size; any other value leaves hdrResult unchanged.
                        if (isDeviceRunning && videoInfo.lWidth != 0 && videoInfo.lHeight != 0 && 1 == videoInfo.bHdr)
                        {
                            hdrResult = 1;
                          
                        }
                    }
                }
              

            }

            // With no qualifying device the code is 1, the same code an HDR device gives. So 0
            // means only that a running device without HDR was found.
            if (result == true)
            {
                return hdrResult;
            }
            else
            {
                return 1;
            }


        }
    }
}
