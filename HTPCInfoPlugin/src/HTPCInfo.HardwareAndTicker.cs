/*
 * Publishes hardware, user, performance, energy, power and battery readings as named properties
 * through coreHandler.SetProperty, and drives the refresh of the ticker text. Each area has a
 * Clear method that writes CoreHandler.emptyString to its keys and a Set method that reads the
 * source and writes fresh values. Many Set methods keep a peak field per reading and republish the
 * matching Peak key only when the current reading is at or above it, so peaks never fall here.
 * SetComputerProperties stores ramSize, which the memory figures in SetPerformanceProperties
 * depend on. SetPowerProperties sets isBatteryAccessible, which SetBatteryProperties reads, so it
 * must run first for battery data to appear.
 */
using System;
using System.Windows.Forms;
using System.Speech.Synthesis;
using System.Management;
using System.Runtime.InteropServices;
using Microsoft.Win32;
using MediaPortal.Configuration;
using MediaPortal.GUI.Library;
using MediaPortal.Player;
using MediaPortal.Dialogs;
using MediaPortal.Profile;
using Micropolis.MPCore;
using Micropolis.TVCore;
using HTPCInfo.Core;

namespace HTPCInfoPlugin
{
	public partial class HTPCInfo : GUIWindow, MediaPortal.GUI.Library.ISetupForm
	{
		#region Properties

		/// <summary>
		/// Does nothing unless monitorGraphicCardSensors is set. The ATI handler is checked first
		/// and the NVIDIA handler only when ATI is not accessible, so one branch runs per call. Any
		/// exception is swallowed by the empty catch, so properties written before the failure stay
		/// as they are and later ones keep their old values.
		/// </summary>
		private void SetGraphicCardSensorProperties()
		{
			int ciGPUSensorCount = 0;
			if (monitorGraphicCardSensors)
			{
				if (isATICardAccessible)
				{
					try
					{
						// Refresh is called before the count and the per-index reads in this
						// branch.
						ATICardHandler.Refresh();

						// The alert flag is reset on every pass and then set inside the loop by
						// any card, so it reflects only the current readings and clears itself
						// once temperatures drop.
						alertGraphicCardSensor.CriticalValueReached = false;

						// The published count is the handler's card count, and the loop below reads
						// that many indices.
						ciGPUSensorCount = ATICardHandler.GetATICardCount;
						coreHandler.SetProperty(@"GPUSensorCount", ciGPUSensorCount.ToString());
						if (ciGPUSensorCount > 0)
						{
							// The index is bounded by both the card count and
							// maxGraphicCardSensorProperties. With 3 cards and a maximum of 2,
							// only indices 0 and 1 are read and published, while GPUSensorCount
							// still reports 3.
							for (int iGpuIndex = 0; iGpuIndex < ciGPUSensorCount && iGpuIndex < maxGraphicCardSensorProperties; iGpuIndex++)
							{
								sensorGraphicCard[iGpuIndex].UsageValue = ATICardHandler.GetCurrentATIActivity(iGpuIndex);
								sensorGraphicCard[iGpuIndex].TemperatureValue = ATICardHandler.GetCurrentATITemperature(iGpuIndex);
								sensorGraphicCard[iGpuIndex].FanValue = ATICardHandler.GetCurrentATIFanSpeed(iGpuIndex);
								sensorGraphicCard[iGpuIndex].VoltageValue = ATICardHandler.GetCurrentATIVoltage(iGpuIndex);
								sensorGraphicCard[iGpuIndex].ClockValue = ATICardHandler.GetCurrentATIEngineClockSpeed(iGpuIndex);

								coreHandler.SetProperty(@"GPUSensorUsage" + iGpuIndex.ToString(), sensorGraphicCard[iGpuIndex].UsageValue.ToString());
								// Temperature goes through ConvertDecimalSize with 1 as its second
								// argument before unitTemperature is appended; the other readings
								// use plain ToString.
								coreHandler.SetProperty(@"GPUSensorTemperature" + iGpuIndex.ToString(), ConvertDecimalSize((decimal)sensorGraphicCard[iGpuIndex].TemperatureValue, 1) + unitTemperature);
								coreHandler.SetProperty(@"GPUSensorFan" + iGpuIndex.ToString(), sensorGraphicCard[iGpuIndex].FanValue.ToString() + unitFan);
								coreHandler.SetProperty(@"GPUSensorVoltage" + iGpuIndex.ToString(), sensorGraphicCard[iGpuIndex].VoltageValue.ToString() + unitVoltage);
								coreHandler.SetProperty(@"GPUSensorClock" + iGpuIndex.ToString(), sensorGraphicCard[iGpuIndex].ClockValue.ToString() + unitMegaHertz);

								// The comparison is >=, so an equal reading republishes the peak
								// key. A peak is only ever raised here, so it holds the highest
								// value seen since the peak array was last set elsewhere.
								if (sensorGraphicCard[iGpuIndex].UsageValue >= sensorGraphicCardPeak[iGpuIndex].UsageValue)
								{
									sensorGraphicCardPeak[iGpuIndex].UsageValue = sensorGraphicCard[iGpuIndex].UsageValue;
									coreHandler.SetProperty(@"GPUSensorUsage" + iGpuIndex.ToString() + @"Peak", sensorGraphicCardPeak[iGpuIndex].UsageValue.ToString());
								}
								if (sensorGraphicCard[iGpuIndex].TemperatureValue >= sensorGraphicCardPeak[iGpuIndex].TemperatureValue)
								{
									sensorGraphicCardPeak[iGpuIndex].TemperatureValue = sensorGraphicCard[iGpuIndex].TemperatureValue;
									coreHandler.SetProperty(@"GPUSensorTemperature" + iGpuIndex.ToString() + @"Peak", ConvertDecimalSize((decimal)sensorGraphicCardPeak[iGpuIndex].TemperatureValue, 1) + unitTemperature);
								}
								if (sensorGraphicCard[iGpuIndex].FanValue >= sensorGraphicCardPeak[iGpuIndex].FanValue)
								{
									sensorGraphicCardPeak[iGpuIndex].FanValue = sensorGraphicCard[iGpuIndex].FanValue;
									coreHandler.SetProperty(@"GPUSensorFan" + iGpuIndex.ToString() + @"Peak", sensorGraphicCard[iGpuIndex].FanValue.ToString() + unitFan);
								}
								if (sensorGraphicCard[iGpuIndex].VoltageValue >= sensorGraphicCardPeak[iGpuIndex].VoltageValue)
								{
									sensorGraphicCardPeak[iGpuIndex].VoltageValue = sensorGraphicCard[iGpuIndex].VoltageValue;
									coreHandler.SetProperty(@"GPUSensorVoltage" + iGpuIndex.ToString() + @"Peak", sensorGraphicCard[iGpuIndex].VoltageValue.ToString() + unitVoltage);
								}
								// Once one card has reached the critical value the flag is not
								// evaluated again for later cards, so it stays true for the pass.
								// The temperature is cast to int first, which truncates: 84.9
								// becomes 84 and does not trigger a CriticalValue of 85.
								if (!alertGraphicCardSensor.CriticalValueReached)
									alertGraphicCardSensor.CriticalValueReached = (int)sensorGraphicCard[iGpuIndex].TemperatureValue >= alertGraphicCardSensor.CriticalValue;
							}
						}
						else
							coreHandler.SetProperty(@"GPUSensorCount", coreHandler.GetLocalizationString(31, @"no temperature sensor found"));
					}
					catch { }
				}
				else if (isNVIDIACardAccessible)
				{
					try
					{
						// Same sequence as the ATI branch: refresh, reset the alert, publish the
						// count, then fill each index up to the same two bounds.
						NVIDIACardHandler.Refresh();

						alertGraphicCardSensor.CriticalValueReached = false;

						ciGPUSensorCount = NVIDIACardHandler.GetNVIDIACardCount;
						coreHandler.SetProperty(@"GPUSensorCount", ciGPUSensorCount.ToString());
						if (ciGPUSensorCount > 0)
						{
							for (int iGpuIndex = 0; iGpuIndex < ciGPUSensorCount && iGpuIndex < maxGraphicCardSensorProperties; iGpuIndex++)
							{
								// Only temperature is read from the NVIDIA handler; usage, fan,
								// voltage and clock are forced to 0, so their keys publish 0 with
								// the unit appended.
								sensorGraphicCard[iGpuIndex].UsageValue = 0;
								sensorGraphicCard[iGpuIndex].TemperatureValue = NVIDIACardHandler.GetCurrentNVIDIATemperature(iGpuIndex);
								sensorGraphicCard[iGpuIndex].FanValue = 0;
								sensorGraphicCard[iGpuIndex].VoltageValue = 0;
								sensorGraphicCard[iGpuIndex].ClockValue = 0;

								coreHandler.SetProperty(@"GPUSensorUsage" + iGpuIndex.ToString(), sensorGraphicCard[iGpuIndex].UsageValue.ToString());
								coreHandler.SetProperty(@"GPUSensorTemperature" + iGpuIndex.ToString(), ConvertDecimalSize((decimal)sensorGraphicCard[iGpuIndex].TemperatureValue, 1) + unitTemperature);
								coreHandler.SetProperty(@"GPUSensorFan" + iGpuIndex.ToString(), sensorGraphicCard[iGpuIndex].FanValue.ToString() + unitFan);
								coreHandler.SetProperty(@"GPUSensorVoltage" + iGpuIndex.ToString(), sensorGraphicCard[iGpuIndex].VoltageValue.ToString() + unitVoltage);
								coreHandler.SetProperty(@"GPUSensorClock" + iGpuIndex.ToString(), sensorGraphicCard[iGpuIndex].ClockValue.ToString() + unitMegaHertz);

								if (sensorGraphicCard[iGpuIndex].UsageValue >= sensorGraphicCardPeak[iGpuIndex].UsageValue)
								{
									sensorGraphicCardPeak[iGpuIndex].UsageValue = sensorGraphicCard[iGpuIndex].UsageValue;
									coreHandler.SetProperty(@"GPUSensorUsage" + iGpuIndex.ToString() + @"Peak", sensorGraphicCardPeak[iGpuIndex].UsageValue.ToString());
								}
								if (sensorGraphicCard[iGpuIndex].TemperatureValue >= sensorGraphicCardPeak[iGpuIndex].TemperatureValue)
								{
									sensorGraphicCardPeak[iGpuIndex].TemperatureValue = sensorGraphicCard[iGpuIndex].TemperatureValue;
									coreHandler.SetProperty(@"GPUSensorTemperature" + iGpuIndex.ToString() + @"Peak", ConvertDecimalSize((decimal)sensorGraphicCardPeak[iGpuIndex].TemperatureValue, 1) + unitTemperature);
								}
								if (sensorGraphicCard[iGpuIndex].FanValue >= sensorGraphicCardPeak[iGpuIndex].FanValue)
								{
									sensorGraphicCardPeak[iGpuIndex].FanValue = sensorGraphicCard[iGpuIndex].FanValue;
									coreHandler.SetProperty(@"GPUSensorFan" + iGpuIndex.ToString() + @"Peak", sensorGraphicCard[iGpuIndex].FanValue.ToString() + unitFan);
								}
								if (sensorGraphicCard[iGpuIndex].VoltageValue >= sensorGraphicCardPeak[iGpuIndex].VoltageValue)
								{
									sensorGraphicCardPeak[iGpuIndex].VoltageValue = sensorGraphicCard[iGpuIndex].VoltageValue;
									coreHandler.SetProperty(@"GPUSensorVoltage" + iGpuIndex.ToString() + @"Peak", sensorGraphicCard[iGpuIndex].VoltageValue.ToString() + unitVoltage);
								}
								// This comparison asks the handler for a fresh temperature instead
								// of using the stored value, and compares it without the integer
								// cast used in the ATI branch.
								if (!alertGraphicCardSensor.CriticalValueReached)
									alertGraphicCardSensor.CriticalValueReached = NVIDIACardHandler.GetCurrentNVIDIATemperature(iGpuIndex) >= alertGraphicCardSensor.CriticalValue;
							}
						}
						else
							coreHandler.SetProperty(@"GPUSensorCount", coreHandler.GetLocalizationString(31, @"no temperature sensor found"));
					}
					catch { }
				}
			}
		}

		/// <summary>
		/// Blanks the keys that SetComputerProperties fills.
		/// </summary>
		private void ClearComputerProperties()
		{
			coreHandler.SetProperty(@"BootTime", CoreHandler.emptyString);
			coreHandler.SetProperty(@"UpdateTime", CoreHandler.emptyString);
			coreHandler.SetProperty(@"MachineName", CoreHandler.emptyString);
			coreHandler.SetProperty(@"MemoryPhysical", CoreHandler.emptyString);
			coreHandler.SetProperty(@"Manufacturer", CoreHandler.emptyString);
			coreHandler.SetProperty(@"Model", CoreHandler.emptyString);
			coreHandler.SetProperty(@"SystemType", CoreHandler.emptyString);
		}

		private void SetComputerProperties()
		{
			// Boot time, update time and machine name come directly from coreHandler; the
			// remaining keys come from the management objects below.
			coreHandler.SetProperty(@"BootTime", coreHandler.GetSystemBootTime().ToString());
			coreHandler.SetProperty(@"UpdateTime", coreHandler.GetSystemUpdateTime().ToString());
			coreHandler.SetProperty(@"MachineName", coreHandler.GetMachineName());

			// Every object returned overwrites the same keys, so with several results the last one
			// wins; with none, the keys and ramSize keep their previous values.
			foreach (ManagementObject sysObject in coreHandler.SearchSystemComputerObjects().Get())
			{
				// The raw value is divided by 1048576 (2^20), so 8589934592 gives 8192. ramSize is
				// kept unrounded in the field and reused by SetPerformanceProperties; only the
				// published text is rounded.
				ramSize = (double)Convert.ToDouble(coreHandler.GetSystemManagementObjectString(sysObject, CoreHandler.ManagementObjectName.TotalPhysicalMemory)) / 1048576;
				coreHandler.SetProperty(@"MemoryPhysical", Math.Round(ramSize).ToString() + unitMegaByte);
				coreHandler.SetProperty(@"Manufacturer", coreHandler.GetSystemManagementObjectString(sysObject, CoreHandler.ManagementObjectName.Manufacturer));
				coreHandler.SetProperty(@"Model", coreHandler.GetSystemManagementObjectString(sysObject, CoreHandler.ManagementObjectName.Model));
				coreHandler.SetProperty(@"SystemType", coreHandler.GetSystemManagementObjectString(sysObject, CoreHandler.ManagementObjectName.SystemType));
			}
		}

		private void ClearUserProperties()
		{
			coreHandler.SetProperty(@"UserName", CoreHandler.emptyString);
			coreHandler.SetProperty(@"UserID", CoreHandler.emptyString);
			coreHandler.SetProperty(@"UserAdministrativeRights", CoreHandler.emptyString);
			coreHandler.SetProperty(@"UserDomainName", CoreHandler.emptyString);
		}

		/// <summary>
		/// Admin rights are published through ConvertYesNo rather than as a raw boolean.
		/// </summary>
		private void SetUserProperties()
		{
			coreHandler.SetProperty(@"UserName", coreHandler.GetUserName());
			coreHandler.SetProperty(@"UserID", coreHandler.GetUserIdentifier().ToString());
			coreHandler.SetProperty(@"UserAdministrativeRights", ConvertYesNo(coreHandler.UserHasAdminRights()));
			coreHandler.SetProperty(@"UserDomainName", coreHandler.GetDomainName());
		}

		private void ClearMotherboardProperties()
		{
			coreHandler.SetProperty(@"MotherboardManufacturer", CoreHandler.emptyString);
			coreHandler.SetProperty(@"MotherboardProductName", CoreHandler.emptyString);
			coreHandler.SetProperty(@"MotherboardSerialNumber", CoreHandler.emptyString);
		}

		/// <summary>
		/// As with the computer keys, each motherboard object found overwrites the same three keys,
		/// so the last one wins.
		/// </summary>
		private void SetMotherboardProperties()
		{
			foreach (ManagementObject sysObject in coreHandler.SearchSystemMotherboardObjects().Get())
			{
				coreHandler.SetProperty(@"MotherboardManufacturer", coreHandler.GetSystemManagementObjectString(sysObject, CoreHandler.ManagementObjectName.Manufacturer));
				coreHandler.SetProperty(@"MotherboardProductName", coreHandler.GetSystemManagementObjectString(sysObject, CoreHandler.ManagementObjectName.Product));
				coreHandler.SetProperty(@"MotherboardSerialNumber", coreHandler.GetSystemManagementObjectString(sysObject, CoreHandler.ManagementObjectName.SerialNumber));
			}
		}

		private void ClearBIOSProperties()
		{
			coreHandler.SetProperty(@"BIOSManufacturer", CoreHandler.emptyString);
			coreHandler.SetProperty(@"BIOSDescription", CoreHandler.emptyString);
		}

		/// <summary>
		/// BIOS manufacturer and description, last object wins.
		/// </summary>
		private void SetBIOSProperties()
		{
			foreach (ManagementObject sysObject in coreHandler.SearchSystemBIOSObjects().Get())
			{
				coreHandler.SetProperty(@"BIOSManufacturer", coreHandler.GetSystemManagementObjectString(sysObject, CoreHandler.ManagementObjectName.Manufacturer));
				coreHandler.SetProperty(@"BIOSDescription", coreHandler.GetSystemManagementObjectString(sysObject, CoreHandler.ManagementObjectName.Description));
			}
		}

		private void ClearProcessorProperties()
		{
			coreHandler.SetProperty(@"ProcessorCount", CoreHandler.emptyString);
			coreHandler.SetProperty(@"ProcessorFeatures", CoreHandler.emptyString);
			coreHandler.SetProperty(@"ProcessorManufacturer", CoreHandler.emptyString);
			coreHandler.SetProperty(@"ProcessorName", CoreHandler.emptyString);
			coreHandler.SetProperty(@"ProcessorVersion", CoreHandler.emptyString);
			coreHandler.SetProperty(@"ProcessorCores", CoreHandler.emptyString);
			coreHandler.SetProperty(@"ProcessorL2CacheSize", CoreHandler.emptyString);
			coreHandler.SetProperty(@"ProcessorMaximumClock", CoreHandler.emptyString);
		}

		private void SetProcessorProperties()
		{
			// Count and feature text come from coreHandler; the per-processor keys below are
			// overwritten once per processor object, so on multi-socket results the last one
			// remains.
			coreHandler.SetProperty(@"ProcessorCount", coreHandler.GetProcessorCount().ToString());
			coreHandler.SetProperty(@"ProcessorFeatures", coreHandler.GetProcessorFeatures());

			foreach (ManagementObject sysObject in coreHandler.SearchSystemProcessorObjects().Get())
			{
				coreHandler.SetProperty(@"ProcessorManufacturer", coreHandler.GetSystemManagementObjectString(sysObject, CoreHandler.ManagementObjectName.Manufacturer));
				coreHandler.SetProperty(@"ProcessorDescription", coreHandler.GetSystemManagementObjectString(sysObject, CoreHandler.ManagementObjectName.Description));
				coreHandler.SetProperty(@"ProcessorName", coreHandler.GetSystemManagementObjectString(sysObject, CoreHandler.ManagementObjectName.Name));
				coreHandler.SetProperty(@"ProcessorVersion", coreHandler.GetSystemManagementObjectString(sysObject, CoreHandler.ManagementObjectName.Version));
				coreHandler.SetProperty(@"ProcessorCores", coreHandler.GetSystemManagementObjectString(sysObject, CoreHandler.ManagementObjectName.NumberOfCores));
				// The reported cache number is multiplied by 1024 before ConvertByteSize, so a
				// reading of 512 is passed as 524288.
				coreHandler.SetProperty(@"ProcessorL2CacheSize", ConvertByteSize(coreHandler.GetSystemManagementObjectNumber(sysObject, CoreHandler.ManagementObjectName.L2CacheSize) * 1024));
				// The maximum clock number is passed unchanged to ConvertClockSize, the same
				// converter used for the current clock.
				coreHandler.SetProperty(@"ProcessorMaximumClock", ConvertClockSize(coreHandler.GetSystemManagementObjectNumber(sysObject, CoreHandler.ManagementObjectName.MaxClockSpeed)));
			}
		}

		private void ClearSensorChipProperties()
		{
			coreHandler.SetProperty(@"SensorChipName", CoreHandler.emptyString);
		}

		private void SetSensorChipProperties()
		{
			// The chip name is written only when the monitor handler is accessible and reports
			// itself running; otherwise the key keeps its previous value.
			if (isOpenHardwareMonitorAccessible)
				if (openHardwareMonitorHandler.OpenHardwareMonitorIsRunning)
					coreHandler.SetProperty(@"SensorChipName", openHardwareMonitorHandler.GetChipName());
		}

		private void ClearPerformanceProperties()
		{
			coreHandler.SetProperty(@"Uptime", CoreHandler.emptyString);
			coreHandler.SetProperty(@"ProcessorUsage", CoreHandler.emptyString);
			coreHandler.SetProperty(@"ProcessorUsagePeak", CoreHandler.emptyString);
			coreHandler.SetProperty(@"ProcessorCurrentClock", CoreHandler.emptyString);
			coreHandler.SetProperty(@"MemoryAvailable", CoreHandler.emptyString);
			coreHandler.SetProperty(@"MemoryUsed", CoreHandler.emptyString);
			coreHandler.SetProperty(@"MemoryUsedPeak", CoreHandler.emptyString);
			coreHandler.SetProperty(@"MemoryPercentUsed", CoreHandler.emptyString);
			coreHandler.SetProperty(@"PagefileUsed", CoreHandler.emptyString);
			coreHandler.SetProperty(@"PagefileUsedPeak", CoreHandler.emptyString);
			coreHandler.SetProperty(@"DiskRead", CoreHandler.emptyString);
			coreHandler.SetProperty(@"DiskReadPeak", CoreHandler.emptyString);
			coreHandler.SetProperty(@"DiskWrite", CoreHandler.emptyString);
			coreHandler.SetProperty(@"DiskWritePeak", CoreHandler.emptyString);
			coreHandler.SetProperty(@"NetworkSent", CoreHandler.emptyString);
			coreHandler.SetProperty(@"NetworkSentPeak", CoreHandler.emptyString);
			coreHandler.SetProperty(@"NetworkReceived", CoreHandler.emptyString);
			coreHandler.SetProperty(@"NetworkReceivedPeak", CoreHandler.emptyString);
			coreHandler.SetProperty(@"DisplayDeviceCurrentFrameCount", CoreHandler.emptyString);
			coreHandler.SetProperty(@"DisplayDeviceMaximumFrameCount", CoreHandler.emptyString);
		}

		/// <summary>
		/// Each block runs only when its own accessibility flag is set, so a missing counter leaves
		/// its keys untouched. The frame-count keys at the end are written on every call.
		/// </summary>
		private void SetPerformanceProperties()
		{
			// The counter is sampled three times, once each for hours, minutes and seconds.
			// TimeSpan.Hours is the hours component without days, so 90000 seconds (1 day 1 hour)
			// is passed as 1, 0, 0.
			if (isSystemPerformanceCounterAccessible)
				coreHandler.SetProperty(@"Uptime", coreHandler.ConvertTime(TimeSpan.FromSeconds(uptimeCounter.NextValue()).Hours, TimeSpan.FromSeconds(uptimeCounter.NextValue()).Minutes, TimeSpan.FromSeconds(uptimeCounter.NextValue()).Seconds));

			if (isProcessorPerformanceCounterAccessible)
			{
				// CPU usage is rounded to a whole number before it is published and compared with
				// cpuUsedPeak.
				cpuUsed = Math.Round((double)cpuCounter.NextValue());
				coreHandler.SetProperty(@"ProcessorUsage", cpuUsed.ToString());
				if (cpuUsed >= cpuUsedPeak)
				{
					cpuUsedPeak = cpuUsed;
					coreHandler.SetProperty(@"ProcessorUsagePeak", cpuUsedPeak.ToString());
				}
				cpuIdle = Math.Round((double)cpuIdleCounter.NextValue());
				coreHandler.SetProperty(@"ProcessorIdle", cpuIdle.ToString());
				// The gauge uses the same rounded usage value as the ProcessorUsage key.
				if (useGaugeScreen)
					coreHandler.SetProperty(@"ProcessorGauge", GetGaugeImage(cpuUsed));
			}

			if (isFrequencyPerformanceCounterAccessible)
			{
				cpuClock = Math.Round((double)clockCounter.NextValue());
				// The clock reading is rounded and then converted through ConvertClockSize as a
				// decimal.
				coreHandler.SetProperty(@"ProcessorCurrentClock", ConvertClockSize((decimal)cpuClock));
			}

			if (isMemoryPerformanceCounterAccessible)
			{
				ramFree = Math.Round((double)ramCounter.NextValue());
				// Used memory is ramSize minus the free counter, so ramSize must already hold the
				// total from SetComputerProperties in the same unit. Example: ramSize 8192 and
				// ramFree 3000 give used 5192, percent used round(519200/8192) = 63 and percent
				// available round(300000/8192) = 37. If ramSize is zero the double divisions give
				// infinity or NaN rather than throwing.
				ramUsed = Math.Round(ramSize - ramFree);
				pagefileUsed = Math.Round((double)pageCounter.NextValue());
				coreHandler.SetProperty(@"MemoryAvailable", ramFree.ToString() + unitMegaByte);
				coreHandler.SetProperty(@"MemoryPercentAvailable", Math.Round(ramFree * 100 / ramSize).ToString());
				coreHandler.SetProperty(@"MemoryUsed", ramUsed.ToString() + unitMegaByte);
				coreHandler.SetProperty(@"MemoryPercentUsed", Math.Round(ramUsed * 100 / ramSize).ToString());
				// The memory peak is tracked on the rounded used value and published with
				// unitMegaByte.
				if (ramUsed >= ramUsedPeak)
				{
					ramUsedPeak = ramUsed;
					coreHandler.SetProperty(@"MemoryUsedPeak", ramUsedPeak.ToString() + unitMegaByte);
				}
				if (useGaugeScreen)
					coreHandler.SetProperty(@"MemoryGauge", GetGaugeImage(Math.Round(ramUsed * 100 / ramSize)));

				// Pagefile use is published as a bare number with no unit, unlike the memory keys
				// above.
				coreHandler.SetProperty(@"PagefileUsed", pagefileUsed.ToString());
				if (pagefileUsed >= pagefileUsedPeak)
				{
					pagefileUsedPeak = pagefileUsed;
					coreHandler.SetProperty(@"PagefileUsedPeak", pagefileUsedPeak.ToString());
				}
			}

			if (isDiskPerformanceCounterAccessible)
			{
				// Both disk counters are sampled first, then each is published and compared with
				// its own peak.
				diskRead = Math.Round((double)diskreadCounter.NextValue());
				diskWrite = Math.Round((double)diskwriteCounter.NextValue());
				coreHandler.SetProperty(@"DiskRead", diskRead.ToString());
				if (diskRead >= diskReadPeak)
				{
					diskReadPeak = diskRead;
					coreHandler.SetProperty(@"DiskReadPeak", diskReadPeak.ToString());
				}
				coreHandler.SetProperty(@"DiskWrite", diskWrite.ToString());
				if (diskWrite >= diskWritePeak)
				{
					diskWritePeak = diskWrite;
					coreHandler.SetProperty(@"DiskWritePeak", diskWritePeak.ToString());
				}
			}

			// Network values are sampled only when monitoring is enabled and the interface
			// counters are accessible.
			if (monitorNetworkInterface)
			{
				if (isNetworkInterfaceAccessible)
				{
					networkSent = Math.Round((double)networksentCounter.NextValue());
					// The rounded rate is cast to long for ConvertByteSize and unitPerSecond is
					// appended.
					coreHandler.SetProperty(@"NetworkSent", ConvertByteSize((long)networkSent) + unitPerSecond);
					if (networkSent >= networkSentPeak)
					{
						networkSentPeak = networkSent;
						coreHandler.SetProperty(@"NetworkSentPeak", ConvertByteSize((long)networkSentPeak) + unitPerSecond);
					}
					networkReceived = Math.Round((double)networkreceivedCounter.NextValue());
					coreHandler.SetProperty(@"NetworkReceived", ConvertByteSize((long)networkReceived) + unitPerSecond);
					if (networkReceived >= networkReceivedPeak)
					{
						networkReceivedPeak = networkReceived;
						coreHandler.SetProperty(@"NetworkReceivedPeak", ConvertByteSize((long)networkReceivedPeak) + unitPerSecond);
					}

					// Totals add the sampled rate once per call, so they are sums of samples: two
					// calls reading 1000 and 3000 give a total of 4000 passed to ConvertByteSize,
					// with no per-second unit.
					networkSentTotal += networkSent;
					coreHandler.SetProperty(@"NetworkTotalSent", ConvertByteSize((long)networkSentTotal));
					networkReceivedTotal += networkReceived;
					coreHandler.SetProperty(@"NetworkTotalReceived", ConvertByteSize((long)networkReceivedTotal));
				}
			}

			// Frame counts are written on every call, outside all accessibility checks.
			coreHandler.SetProperty(@"DisplayDeviceCurrentFrameCount", ConvertDecimalSize((decimal)coreHandler.GetVideoFrameCount(), 1) + unitFrames);
			coreHandler.SetProperty(@"DisplayDeviceMaximumFrameCount", ConvertDecimalSize((decimal)coreHandler.GetVideoMaximumFrameCount(), 1) + unitFrames);
		}

		private void ClearEnergyProperties()
		{
			coreHandler.SetProperty(@"EnergyConsumptionMinute", CoreHandler.emptyString);
			coreHandler.SetProperty(@"EnergyConsumptionHour", CoreHandler.emptyString);
			coreHandler.SetProperty(@"EnergyConsumptionPower", CoreHandler.emptyString);
			coreHandler.SetProperty(@"EnergyConsumptionCost", CoreHandler.emptyString);
		}

		/// <summary>
		/// GetTickCount64 from kernel32 returns the milliseconds elapsed since the system started,
		/// as a 64-bit count.
		/// </summary>
		[DllImport("kernel32.dll")]
		private static extern ulong GetTickCount64();

		/// <summary>
		/// Runs only when monitorEnergy is set; each value is derived from the one computed before
		/// it, so the order of these four assignments matters.
		/// </summary>
		private void SetEnergyProperties()
		{
			if (monitorEnergy)
			{
				// Minutes is the tick count divided by defaultPingTimeout and then by 60, rounded
				// to two places. Hours divides the already rounded Minutes by 60, so the two
				// roundings compound.
				energyConsumption.Minutes = Math.Round((double)GetTickCount64() / defaultPingTimeout / 60, 2);
				energyConsumption.Hours = Math.Round(energyConsumption.Minutes / 60, 2);
				// Power is Value times Hours divided by 1000, e.g. 150 and 4 give 0.6, published
				// with unitkWh. Cost multiplies that rounded Power by CostKWh, so 0.6 at 0.25
				// gives 0.15.
				energyConsumption.Power = Math.Round((energyConsumption.Value * energyConsumption.Hours) / 1000, 2);
				energyConsumption.Cost = Math.Round(energyConsumption.Power * energyConsumption.CostKWh, 2);
				coreHandler.SetProperty(@"EnergyConsumptionMinute", energyConsumption.Minutes.ToString());
				coreHandler.SetProperty(@"EnergyConsumptionHour", energyConsumption.Hours.ToString());
				coreHandler.SetProperty(@"EnergyConsumptionPower", ConvertDecimalSize((decimal)energyConsumption.Power, 2) + unitkWh);
				coreHandler.SetProperty(@"EnergyConsumptionCost", ConvertDecimalSize((decimal)energyConsumption.Cost, 2) + energyConsumption.CostKWhSign);
			}
		}

		private void ClearPowerProperties()
		{
			coreHandler.SetProperty(@"PowerStatus", CoreHandler.emptyString);
			coreHandler.SetProperty(@"BatteryDescription", CoreHandler.emptyString);
			coreHandler.SetProperty(@"BatteryType", CoreHandler.emptyString);
			coreHandler.SetProperty(@"BatteryStatus", CoreHandler.emptyString);
			coreHandler.SetProperty(@"BatteryCharge", CoreHandler.emptyString);
			coreHandler.SetProperty(@"BatteryRuntime", CoreHandler.emptyString);
			coreHandler.SetProperty(@"BatteryGauge", CoreHandler.emptyString);
		}

		/// <summary>
		/// Runs only when monitorPower is set. Each battery object found sets isBatteryAccessible
		/// from its caption, so the last object decides the flag; with no objects the flag keeps
		/// its previous value. SetBatteryProperties relies on this flag.
		/// </summary>
		private void SetPowerProperties()
		{
			if (monitorPower)
			{
				foreach (ManagementObject sysObject in coreHandler.SearchSystemBatteryObjects().Get())
				{
					string description = coreHandler.GetSystemManagementObjectString(sysObject, CoreHandler.ManagementObjectName.Caption);
					isBatteryAccessible = !(string.IsNullOrEmpty(description));

					if (isBatteryAccessible)
					{
						coreHandler.SetProperty(@"BatteryDescription", description);

						// The chemistry number is cast to ChemistryType; any value not matching
						// one of the six named cases falls to the default and publishes the
						// localized "unknown" (string 61).
						switch ((ChemistryType)Convert.ToInt32(coreHandler.GetSystemManagementObjectString(sysObject, CoreHandler.ManagementObjectName.Chemistry)))
						{
							case ChemistryType.LeadAcid:
								coreHandler.SetProperty(@"BatteryType", coreHandler.GetLocalizationString(94, @"Lead Acid"));
								break;
							case ChemistryType.NickelCadmium:
								coreHandler.SetProperty(@"BatteryType", coreHandler.GetLocalizationString(95, @"Nickel Cadmium"));
								break;
							case ChemistryType.NickelMetalHydride:
								coreHandler.SetProperty(@"BatteryType", coreHandler.GetLocalizationString(96, @"Nickel Metal Hydride"));
								break;
							case ChemistryType.LithiumIon:
								coreHandler.SetProperty(@"BatteryType", coreHandler.GetLocalizationString(97, @"Lithium-Ion"));
								break;
							case ChemistryType.ZincAir:
								coreHandler.SetProperty(@"BatteryType", coreHandler.GetLocalizationString(98, @"Zinc Air"));
								break;
							case ChemistryType.LithiumPolymer:
								coreHandler.SetProperty(@"BatteryType", coreHandler.GetLocalizationString(99, @"Lithium Polymer"));
								break;
							default:
								coreHandler.SetProperty(@"BatteryType", coreHandler.GetLocalizationString(61, @"unknown"));
								break;
						}
					}
				}
			}
		}

		/// <summary>
		/// Reads isBatteryAccessible as left by SetPowerProperties. With no battery only
		/// PowerStatus is written, and always as A/C. The power alert is reset first and can only
		/// be set again in the battery branch.
		/// </summary>
		private void SetBatteryProperties()
		{
			if (monitorPower)
			{
				alertSystemPower.CriticalValueReached = false;

				if (isBatteryAccessible)
				{
					// Online maps to A/C, Offline to Battery, and any other status, such as
					// unknown, to the localized "unknown".
					switch(coreHandler.GetPowerLineStatus())
					{
						case PowerLineStatus.Online:
							coreHandler.SetProperty(@"PowerStatus", coreHandler.GetLocalizationString(90, @"A/C"));
							break;
						case PowerLineStatus.Offline:
							coreHandler.SetProperty(@"PowerStatus", coreHandler.GetLocalizationString(91, @"Battery"));
							break;
						default:
							coreHandler.SetProperty(@"PowerStatus", coreHandler.GetLocalizationString(61, @"unknown"));
							break;
					}

					// The life fraction is scaled by 100 and truncated to int, so 0.5 becomes 50.
					// A result above 100 publishes CoreHandler.zeroString, but the raw value still
					// feeds the alert and the gauge below.
					batteryPower.Charge = (int)(coreHandler.GetPowerBatteryLifePercent() * 100);
					if (batteryPower.Charge <= 100)
						coreHandler.SetProperty(@"BatteryCharge", batteryPower.Charge.ToString());
					else
						coreHandler.SetProperty(@"BatteryCharge", CoreHandler.zeroString);
					// The comparison is <=, so with CriticalValue 10 a charge of exactly 10 raises
					// the alert. This check runs whether the power line is online or not.
					alertSystemPower.CriticalValueReached = batteryPower.Charge <= alertSystemPower.CriticalValue;

					if (useGaugeScreen)
						coreHandler.SetProperty(@"BatteryGauge", GetGaugeImage(batteryPower.Charge));

					batteryPower.Runtime = coreHandler.GetPowerBatteryLifeRemaining();
					// A negative remaining time publishes the empty string. Otherwise the seconds
					// are split into components as for uptime, so 5400 seconds is passed as 1, 30,
					// 0 and any days are dropped.
					if (batteryPower.Runtime >= 0)
						coreHandler.SetProperty(@"BatteryRuntime", coreHandler.ConvertTime(TimeSpan.FromSeconds(batteryPower.Runtime).Hours, TimeSpan.FromSeconds(batteryPower.Runtime).Minutes, TimeSpan.FromSeconds(batteryPower.Runtime).Seconds));
					else
						coreHandler.SetProperty(@"BatteryRuntime", CoreHandler.emptyString);

					// The line status is read again here. Online below 100 shows charging, online
					// at 100 or more shows nothing, and any other status, including unknown, shows
					// discharging.
					if (coreHandler.GetPowerLineStatus() == PowerLineStatus.Online)
					{
						if (batteryPower.Charge < 100)
							coreHandler.SetProperty(@"BatteryStatus", coreHandler.GetLocalizationString(92, @"charging"));
						else
							coreHandler.SetProperty(@"BatteryStatus", CoreHandler.emptyString);
					}
					else
						coreHandler.SetProperty(@"BatteryStatus", coreHandler.GetLocalizationString(93, @"discharging"));
				}
				else
					coreHandler.SetProperty(@"PowerStatus", coreHandler.GetLocalizationString(90, @"A/C"));
			}
		}

		#endregion

		#region Ticker

		/// <summary>
		/// Text is skipped when it equals CoreHandler.emptyString or is null or empty; otherwise it
		/// is appended with a trailing space, so entries accumulate until ticker.Text is reset
		/// elsewhere.
		/// </summary>
		private void AddTickerText(string text)
		{
			if (text != CoreHandler.emptyString && !string.IsNullOrEmpty(text))
				ticker.Text = ticker.Text + text + @" ";
		}

		/// <summary>
		/// Both text and value must pass the same emptiness checks. Every "%1" in text is replaced
		/// by value, so "CPU %1%" with "45" appends "CPU 45% ".
		/// </summary>
		private void AddTickerText(string text, string value)
		{
			if (text != CoreHandler.emptyString && !string.IsNullOrEmpty(text)
				&& value != CoreHandler.emptyString && !string.IsNullOrEmpty(value))
				ticker.Text = ticker.Text + text.Replace(@"%1", value) + @" ";
		}

		/// <summary>
		/// Blanks the four alert message keys and the Ticker key itself.
		/// </summary>
		private void ClearTickerProperties()
		{
			coreHandler.SetProperty(@"AlertSystemSensorMessage", CoreHandler.emptyString);
			coreHandler.SetProperty(@"AlertGraphicCardSensorMessage", CoreHandler.emptyString);
			coreHandler.SetProperty(@"AlertSystemPowerMessage", CoreHandler.emptyString);
			coreHandler.SetProperty(@"AlertDiskCapacityMessage", CoreHandler.emptyString);
			coreHandler.SetProperty(@"Ticker", CoreHandler.emptyString);
		}

		/// <summary>
		/// When the counter is at or below zero it is reset to RefreshRate and the ticker is
		/// rebuilt; otherwise it is decremented. Starting from 0 with RefreshRate 3, calls 1 and 5
		/// rebuild, so a rebuild happens every RefreshRate + 1 calls.
		/// </summary>
		private void SetTickerProperties()
		{
			if (ticker.RefreshCounter <= 0)
			{
				ticker.RefreshCounter = ticker.RefreshRate;
				BuildTicker();
			}
			else
				ticker.RefreshCounter--;
		}

		#endregion Ticker
	}
}
