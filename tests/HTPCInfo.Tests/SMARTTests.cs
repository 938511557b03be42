using System.Linq;
using System.Xml.Linq;
using HTPCInfo.Core.SMARTData;
using Xunit;
using static HTPCInfo.Tests.Machine;
using Attribute = HTPCInfo.Core.SMARTData.SMARTHandler.SMARTAttributeVendorSpecific;

namespace HTPCInfo.Tests
{
    public class SMARTTests
    {
        /// <summary>
        /// The drive's VendorSpecific block as WMI gives it: a 2-byte revision (16), then 12-byte
        /// entries of id, 2 flag bytes, value, worst and 6 raw bytes.
        /// </summary>
        private static string VendorSpecific(params (int Id, int Value, int Raw)[] attributes)
        {
            byte[] data = new byte[512];
            data[0] = 0x10;
            for (int i = 0; i < attributes.Length; i++)
            {
                int entry = 2 + i * 12;
                data[entry] = (byte)attributes[i].Id;
                data[entry + 1] = 0x0F;
                data[entry + 3] = (byte)attributes[i].Value;
                data[entry + 4] = (byte)attributes[i].Value;
                data[entry + 5] = (byte)(attributes[i].Raw & 0xFF);
                data[entry + 6] = (byte)(attributes[i].Raw >> 8);
            }
            return string.Join(" ", data.Select(b => b.ToString()));
        }

        private static void Disks(params string[] vendorSpecific)
        {
            Wmi((@"root\WMI", new[] {
                    Class("MSStorageDriver_FailurePredictData", vendorSpecific.Select((v, i) => new[] { P("InstanceName", @"IDE\DiskST3500418AS\" + i + "_0"), P("VendorSpecific", v, "uint8[]") }).ToArray()),
                    Class("MSStorageDriver_ATAPISMARTData", vendorSpecific.Select((v, i) => new[] { P("InstanceName", @"IDE\DiskST3500418AS\" + i + "_0"), P("Checksum", 171, "uint8"), P("SelfTestStatus", 0, "uint8"), P("SmartCapability", 3, "uint16"), P("TotalTime", 1320 + i, "uint16") }).ToArray()) }),
                (@"root\cimv2", new[] { Class("Win32_DiskDrive", new[] { P("Caption", "ST3500418AS"), P("Status", "OK") }) }));
        }

        [Fact]
        public void ReadsDiskNameTimesHealthAndVendorAttributes()
        {
            Disks(VendorSpecific((0x05, 100, 5), (0x0A, 100, 3), (0x01, 100, 0), (0x03, 95, 0), (0x09, 97, 4660), (0x07, 60, 0),
                                 (0xC8, 200, 0), (0xC3, 66, 0), (0xCC, 120, 0), (0xBE, 64, 36), (0xC2, 64, 36)));
            SMARTHandler handler = new SMARTHandler();

            Assert.True(handler.InitSMARTValues());
            Assert.Equal(1, handler.GetSMARTDiskCount());
            Assert.Equal(@"IDE\DiskST3500418AS\0_0", handler.GetSMARTDataDiskName(0));
            Assert.Equal(1320, handler.GetSMARTDataTotalTime(0));
            Assert.Equal("171", handler.GetSMARTDataCheckSum(0));
            Assert.Equal(84, handler.GetSMARTHealthPercentValue(0));
            string[] values = new[] { Attribute.ReallocationSectorCount, Attribute.SpinRetryCount, Attribute.RawReadErrorRate, Attribute.SpinUpTime,
                Attribute.PowerOnHours, Attribute.SeekErrorRate, Attribute.MultiZoneErrorRate, Attribute.HardwareECCRecovered,
                Attribute.SoftECCCorrection, Attribute.AirFlowTemperature, Attribute.Temperature }.Select(a => handler.GetSMARTDataVendorSpecificValue(0, a)).ToArray();
            Assert.Equal(new[] { "100", "100", "100", "95", "97", "60", "200", "66", "120", "64", "36" }, values);
            Assert.Equal("4660", handler.GetSMARTDataVendorSpecificRawData(0, Attribute.PowerOnHours));
            Assert.Equal("0", handler.GetSMARTDataVendorSpecificValue(0, Attribute.SMART_ATTRIB_LOAD_CYCLE_COUNT));
        }

        [Fact]
        public void HealthPercentIsCappedPerAttributeAndWorstReadsAsZero()
        {
            Disks(VendorSpecific((0x05, 100, 50)),
                  VendorSpecific((0x05, 1, 90), (0x0A, 1, 90), (0xB8, 1, 90), (0xC4, 1, 90), (0xC5, 1, 90), (0xC6, 1, 90), (0x0D, 1, 90)),
                  VendorSpecific());
            SMARTHandler handler = new SMARTHandler();
            Assert.True(handler.InitSMARTValues());

            Assert.Equal(30, handler.GetSMARTHealthPercentValue(0));
            Assert.Equal(0, handler.GetSMARTHealthPercentValue(1));
            Assert.Equal(100, handler.GetSMARTHealthPercentValue(2));
            Assert.Equal(-1, handler.GetSMARTHealthPercentValue(-1));
        }

        [Fact]
        public void ReadsAttributesInTheWholeTableWhateverTheRevision()
        {
            Disks(VendorSpecific(Enumerable.Repeat((0x01, 100, 0), 29).Concat(new[] { (0xC2, 64, 36) }).ToArray()));
            SMARTHandler handler = new SMARTHandler();

            Assert.True(handler.InitSMARTValues());
            Assert.Equal("36", handler.GetSMARTDataVendorSpecificValue(0, Attribute.Temperature));
        }

        [Fact]
        public void WithoutDisksOrWMIClassInitFails()
        {
            Disks();
            Assert.False(new SMARTHandler().InitSMARTValues());

            Wmi((@"root\WMI", new XElement[0]));
            SMARTHandler handler = new SMARTHandler();
            Assert.False(handler.InitSMARTValues());
            Assert.StartsWith("Invalid class", handler.GetSMARTErrorMessage());
            Assert.Equal(-1, handler.GetSMARTDiskCount());
        }
    }
}
