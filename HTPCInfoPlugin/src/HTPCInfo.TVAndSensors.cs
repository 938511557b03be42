using System;
using System.IO;
using System.Net;
using System.Speech.Synthesis;
using System.Net.NetworkInformation;
using System.Windows.Forms;
using System.Management;
using Micropolis.MPCore;
using Micropolis.TVCore;
using HTPCInfo;
using HTPCInfo.Core.Speedfan;
using HTPCInfo.Core.OpenHardwareMonitor;
using HTPCInfo.Core.xAP;
using MediaPortal.GUI.Library;
using MediaPortal.Configuration;

namespace HTPCInfoPlugin
{
	public partial class HTPCInfo : GUIWindow, ISetupForm
	{
		#region TV functions

		/// <summary>
		/// sets TV server core properties and its individual cards and tuners' status properties
		/// </summary>
		private void SetTVServerProperties()
		{
			// Card properties are only refreshed while monitoring is on and the server is
			// reachable. Otherwise only the connection state is written, and the per-card values
			// keep whatever was last published.
			if (monitorTVServer && isTVServerAccessible)
			{
				//set general TV server properties
				coreHandler.SetProperty("TVServerIPAddress", GetNetworkDeviceIPAddress(monitorTVServerIPAddress));
				coreHandler.SetProperty("TVServerDescription", GetNetworkDeviceDescription(monitorTVServerIPAddress));
				// Any exception while reading the count or the card list resets both below. The
				// server then reads as disconnected and the card properties are cleared instead of
				// being partly updated.
				try
				{
					//get the TV server card count
					tvServer.CardCount = coreTVHandler.GetTVServerCardCount();
					//get the TV server cards' properties
					tvServer.Cards = coreTVHandler.GetTVServerCardProperties();
				}
				catch
				{
					//indicates an error showing TV server information
					tvServer.CardCount = 0;
					// A null card list together with a zero count sends this pass into
					// ClearTVServerProperties.
					tvServer.Cards = null;
				}
				//set TV server core properties
				coreHandler.SetProperty("TVDeviceCount", tvServer.CardCount.ToString());
				// The connection state follows the card count, so a reachable server that reports
				// no cards is shown as not connected.
				coreHandler.SetProperty("TVServerConnectionState", ConvertSingleStatusFlag(tvServer.CardCount > 0));
				//check if there are any cards to monitor
				if ((tvServer.CardCount > 0) && (tvServer.Cards != null))
				{
					//the card indices begin with 1
					for (int cardId = 1; cardId <= tvServer.CardCount; cardId++)
					{
						//set TV server tuner card descriptions (core offer 25 tuners at most)
						if (cardId <= maxTVCardProperties)
						{
							//set tv tuner card description or name accordingly
							switch (tvServer.Cards[cardId].Type)
							{
								//tv analog
								case TvLibrary.Interfaces.CardType.Analog:
									coreHandler.SetProperty("TVDevice" + cardId.ToString() + "Type", coreHandler.GetLocalizationString(20, "analog"));
									break;
								//tv dvb-s
								case TvLibrary.Interfaces.CardType.DvbS:
									coreHandler.SetProperty("TVDevice" + cardId.ToString() + "Type", coreHandler.GetLocalizationString(21, "DVB-S"));
									break;
								//tv dvb-t
								case TvLibrary.Interfaces.CardType.DvbT:
									coreHandler.SetProperty("TVDevice" + cardId.ToString() + "Type", coreHandler.GetLocalizationString(22, "DVB-T"));
									break;
								//tv dvb-c
								case TvLibrary.Interfaces.CardType.DvbC:
									coreHandler.SetProperty("TVDevice" + cardId.ToString() + "Type", coreHandler.GetLocalizationString(23, "DVB-C"));
									break;
								//tv dvb-ip
								case TvLibrary.Interfaces.CardType.DvbIP:
									coreHandler.SetProperty("TVDevice" + cardId.ToString() + "Type", coreHandler.GetLocalizationString(24, "DVB-IP"));
									break;
								//tv atsc
								case TvLibrary.Interfaces.CardType.Atsc:
									coreHandler.SetProperty("TVDevice" + cardId.ToString() + "Type", coreHandler.GetLocalizationString(25, "ATSC"));
									break;
								//tv stream
								case TvLibrary.Interfaces.CardType.RadioWebStream:
									coreHandler.SetProperty("TVDevice" + cardId.ToString() + "Type", coreHandler.GetLocalizationString(26, "Radio WebStream"));
									break;
								// Card types not listed above are shown with the shared "unknown"
								// string, the same one used for unset client slots.
								default:
									coreHandler.SetProperty("TVDevice" + cardId.ToString() + "Type", coreHandler.GetLocalizationString(61, "unknown"));
									break;
							}
							//set TV tuner card in-use state
							coreHandler.SetProperty("TVDevice" + cardId.ToString() + "InUse", ConvertYesNo(tvServer.Cards[cardId].InUse));
							//set TV tuner card name
							coreHandler.SetProperty("TVDevice" + cardId.ToString() + "Name", tvServer.Cards[cardId].Name);
							//set TV tuner card description
							coreHandler.SetProperty("TVDevice" + cardId.ToString() + "Description", tvServer.Cards[cardId].Device);
							//set TV tuner card enabled state
							coreHandler.SetProperty("TVDevice" + cardId.ToString() + "Enabled", ConvertEnabledDisabled(tvServer.Cards[cardId].Enabled));
							//set TV tuner card scanning state
							coreHandler.SetProperty("TVDevice" + cardId.ToString() + "Scanning", ConvertYesNo(tvServer.Cards[cardId].Scanning));
							//set TV tuner card grabbing epg state
							coreHandler.SetProperty("TVDevice" + cardId.ToString() + "GrabbingEPG", ConvertYesNo(tvServer.Cards[cardId].Grabbing));
							//set TV tuner card signal quality
							coreHandler.SetProperty("TVDevice" + cardId.ToString() + "SignalQuality", tvServer.Cards[cardId].SignalQuality.ToString());
							//set TV tuner card signal level
							coreHandler.SetProperty("TVDevice" + cardId.ToString() + "SignalLevel", tvServer.Cards[cardId].SignalLevel.ToString());
							//set TV tuner card locked state
							coreHandler.SetProperty("TVDevice" + cardId.ToString() + "TunerLocked", ConvertYesNo(tvServer.Cards[cardId].Locked));
							// Timeshifting, recording and scrambled values are only taken from the
							// card while it has a user. Without one they are forced to "no" and
							// the locking user name is blanked.
							if (coreTVHandler.GetTVServerCardUser(cardId) != null)
							{
								coreHandler.SetProperty("TVDevice" + cardId.ToString() + "TimeShifting", ConvertYesNo(tvServer.Cards[cardId].TimeShifting));
								coreHandler.SetProperty("TVDevice" + cardId.ToString() + "Recording", ConvertYesNo(tvServer.Cards[cardId].Recording));
								coreHandler.SetProperty("TVDevice" + cardId.ToString() + "Scrambled", ConvertYesNo(tvServer.Cards[cardId].SignalScrambled));
								//set locked tuner device to the user using it
								if (tvServer.Cards[cardId].Locked)
								{
									// The locking user name is written only while the tuner is
									// locked.
									coreHandler.SetProperty("TVDevice" + cardId.ToString() + "TunerLockedByUserName", tvServer.Cards[cardId].User);
								}
							}
							else
							{
								coreHandler.SetProperty("TVDevice" + cardId.ToString() + "TimeShifting", ConvertYesNo(false));
								coreHandler.SetProperty("TVDevice" + cardId.ToString() + "Recording", ConvertYesNo(false));
								coreHandler.SetProperty("TVDevice" + cardId.ToString() + "Scrambled", ConvertYesNo(false));
								// This blanks the locking user name so it does not keep a user
								// from an earlier pass.
								coreHandler.SetProperty("TVDevice" + cardId.ToString() + "TunerLockedByUserName", CoreHandler.emptyString);
							}
							//set TV tuner card device connection state property
							coreHandler.SetProperty("TVDevice" + cardId.ToString() + "ConnectionState", ConvertMultipleStatusFlag(tvServer.Cards[cardId].Enabled, tvServer.Cards[cardId].Recording, (tvServer.Cards[cardId].TimeShifting || tvServer.Cards[cardId].Grabbing || tvServer.Cards[cardId].Scanning)));
						}
					}
				}
				else
				{
					//set default/unknown tv server properties
					ClearTVServerProperties();
				}
			}
			else
			{
				// Only the connection state is reset here. Card slot properties keep their last
				// values.
				coreHandler.SetProperty("TVServerConnectionState", ConvertSingleStatusFlag(false));
			}
		}

		/// <summary>
		/// clear tv client core and individual properties
		/// </summary>
		private void ClearTVClientProperties()
		{
			//set default tv server client values
			coreHandler.SetProperty("TVClientConnectionState", ConvertSingleStatusFlag(false));
			// This resets the count and all 25 client slots to placeholders. Slot names are
			// one-based, so index 0 is written as TVClient1.
			coreHandler.SetProperty("TVClientCount", CoreHandler.zeroString);
			//clear all 25 known clients
			for (int clientId = 0; clientId < maxTVClientProperties; clientId++)
			{
				// Name, stream and start time share the localized "unknown" text, and the address
				// gets the empty-address constant.
				coreHandler.SetProperty("TVClient" + (clientId + 1).ToString() + "Name", coreHandler.GetLocalizationString(61, "unknown"));
				coreHandler.SetProperty("TVClient" + (clientId + 1).ToString() + "Stream", coreHandler.GetLocalizationString(61, "unknown"));
				coreHandler.SetProperty("TVClient" + (clientId + 1).ToString() + "IPAddress", CoreHandler.emptyIPAddress);
				coreHandler.SetProperty("TVClient" + (clientId + 1).ToString() + "Active", ConvertYesNo(false));
				coreHandler.SetProperty("TVClient" + (clientId + 1).ToString() + "StartTime", coreHandler.GetLocalizationString(61, "unknown"));
			}
		}

		/// <summary>
		/// sets tv client core properties and its individual clients' status properties
		/// </summary>
		private void SetTVClientProperties()
		{
			// When monitoring is off or clients are unreachable, only the connection state is
			// written and the client slots keep their last values.
			if (monitorTVClients && isTVClientAccessible)
			{
				//set general tv client properties
				try
				{
					//get the TV server client count
					tvClient.Count = coreTVHandler.GetTVServerClientCount();
					//get the TV server client properties
					tvClient.Clients = coreTVHandler.GetTVServerClientProperties();
				}
				catch
				{
					// Only the count is reset on failure. The Clients list keeps whatever it held
					// before.
					tvClient.Count = 0;
				}
				//set tv client core properties
				coreHandler.SetProperty("TVClientCount", tvClient.Count.ToString());
				// The count property above, this state and the loop below all use Count. After a
				// failed fetch Count is 0, so the state reads as not connected.
				coreHandler.SetProperty("TVClientConnectionState", ConvertSingleStatusFlag(tvClient.Count > 0));
				//check for tv clients
				if ((tvClient.Count > 0) && (tvClient.Clients != null))
				{
					// Clients are indexed from 0 here, while cards are indexed from 1. Each client
					// is published under clientId + 1, so index 24 becomes TVClient25.
					for (int clientId = 0; clientId < tvClient.Count; clientId++)
					{
						//set TV server client description (core offers 25 clients at most)
						if (clientId < maxTVClientProperties)
						{
							// Clients past the 25th are skipped, but the loop still runs over the
							// full count.
							coreHandler.SetProperty("TVClient" + (clientId + 1).ToString() + "Name", tvClient.Clients[clientId].Description);
							coreHandler.SetProperty("TVClient" + (clientId + 1).ToString() + "Stream", tvClient.Clients[clientId].StreamName);
							coreHandler.SetProperty("TVClient" + (clientId + 1).ToString() + "IPAddress", tvClient.Clients[clientId].IpAdress);
							coreHandler.SetProperty("TVClient" + (clientId + 1).ToString() + "Active", ConvertYesNo(tvClient.Clients[clientId].IsActive));
							// Only the time of day is published, formatted with the current
							// culture's short time pattern, and the start date is dropped.
							coreHandler.SetProperty("TVClient" + (clientId + 1).ToString() + "StartTime", tvClient.Clients[clientId].DateTimeStarted.ToShortTimeString());
						}
					}
				}
				else
				{
					//set default/unknown tv server client properties
					ClearTVClientProperties();
				}
			}
			else
			{
				// Client slot properties are left as they were. Only the connection state is
				// reset.
				coreHandler.SetProperty("TVClientConnectionState", ConvertSingleStatusFlag(false));
			}
		}

		#endregion

		#region Sensor provider and sensor functions

		/// <summary>
		/// sets sensor provider property
		/// </summary>
		private void SetSensorProviderProperties()
		{
			//set sensor provider property
			coreHandler.SetProperty("SensorProvider", sensorProvider.ToString());
		}

		/// <summary>
		/// sets sensor property
		/// </summary>
		private void SetSensorProperty(string property, string sensorName, string sensorValue, string sensorUnit, int position)
		{
			// Two naming modes exist. In name mode the sensor's type text is appended, giving for
			// example "SensorTemperatureCPU". Otherwise the zero-based slot number the callers
			// pass is appended, so the first sensor is written as "SensorTemperature0". Value and
			// unit are joined with no separator.
			if (sensorPropertyFromName)
			{
				//set the property value 'SensorTemperatureHD' or 'SensorFanCPU1'
				coreHandler.SetProperty(property + sensorName, sensorValue + sensorUnit);
			}
			else
			{
				//set the property value 'SensorTemperature1' or 'SensorFan1'
				coreHandler.SetProperty(property + position.ToString(), sensorValue + sensorUnit);
			}
		}

		/// <summary>
		/// sets sensor peak property
		/// </summary>
		private void SetSensorPeakProperty(string property, string sensorName, string sensorValue, string sensorUnit, int position)
		{
			// The keys match SetSensorProperty with "Peak" added, so ClearSensorProperties can
			// blank both.
			if (sensorPropertyFromName)
			{
				//set the peak property value 'SensorTemperatureHDPeak' or 'SensorFanCPU1Peak'
				coreHandler.SetProperty(property + sensorName + "Peak", sensorValue + sensorUnit);
			}
			else
			{
				//set the peak property value 'SensorTemperature1Peak' or 'SensorFan1Peak'
				coreHandler.SetProperty(property + position.ToString() + "Peak", sensorValue + sensorUnit);
			}
		}

		/// <summary>
		/// clear sensor values
		/// </summary>
		private void ClearSensorProperties()
		{
			//clear sensor data count
			coreHandler.SetProperty("SensorTemperatureCount", CoreHandler.zeroString);
			// Counts are reset to the zero string, not to the "not found" texts used when a
			// provider reports no sensors.
			coreHandler.SetProperty("SensorFanCount", CoreHandler.zeroString);
			coreHandler.SetProperty("SensorVoltageCount", CoreHandler.zeroString);
			//clear all 10 known sensor types
			for (int i = 0; i < maxSensorProperties; i++)
			{
				//check for sensor property set 'from name' (CPU, GPU, PWM, etc.) or 'from no.' (1,2,3,4, etc.)
				if (sensorPropertyFromName)
				{
					// In name mode the keys to clear come from the type text of each of the 10
					// slots, so every sensor and peak array must hold at least 10 entries.
					coreHandler.SetProperty("SensorTemperature" + sensorTemperature[i].TemperatureType, CoreHandler.emptyString);
					coreHandler.SetProperty("SensorTemperature" + sensorTemperature[i].TemperatureType + "Peak", CoreHandler.emptyString);
					coreHandler.SetProperty("SensorFan" + sensorFan[i].FanType, CoreHandler.emptyString);
					coreHandler.SetProperty("SensorFan" + sensorFan[i].FanType + "Peak", CoreHandler.emptyString);
					coreHandler.SetProperty("SensorVoltage" + sensorVoltage[i].VoltageType, CoreHandler.emptyString);
					coreHandler.SetProperty("SensorVoltage" + sensorVoltage[i].VoltageType + "Peak", CoreHandler.emptyString);
				}
				else
				{
					// This clears slots 0 to 9, matching the zero-based positions written by
					// SetSensorProperty.
					coreHandler.SetProperty("SensorTemperature" + i.ToString(), CoreHandler.emptyString);
					coreHandler.SetProperty("SensorTemperature" + i.ToString() + "Peak", CoreHandler.emptyString);
					coreHandler.SetProperty("SensorFan" + i.ToString(), CoreHandler.emptyString);
					coreHandler.SetProperty("SensorFan" + i.ToString() + "Peak", CoreHandler.emptyString);
					coreHandler.SetProperty("SensorVoltage" + i.ToString(), CoreHandler.emptyString);
					coreHandler.SetProperty("SensorVoltage" + i.ToString() + "Peak", CoreHandler.emptyString);
				}
			}
		}

		/// <summary>
		/// sets sensor properties
		/// </summary>
		private void SetSensorProperties()
		{
			// With sensor monitoring off nothing is written, and the alert flag keeps its last
			// value.
			if (monitorSensors)
			{
				// One counter is reused for temperatures, fans and voltages and is reset before
				// each group. It is the slot index and also the position used in property names.
				int sensorTypeCounter = 0;
				// The alert is recomputed on every pass. SetxAPSensorProperties never resets it
				// and can only turn it on, so xAP readings add to what this pass found.
				alertSystemSensor.CriticalValueReached = false;
				switch (sensorProvider)
				{
					case SensorProvider.Speedfan:
						// The single & is not short-circuiting, so SpeedfanIsRunning is read
						// whenever Speedfan is accessible, even when the path is empty.
						if (isSpeedfanAccessible && !string.IsNullOrEmpty(speedfanHandler.SpeedfanPath) & speedfanHandler.SpeedfanIsRunning)
						{
							// Any exception ends the pass silently. Groups already written keep
							// their new values, and later groups keep their previous ones.
							try
							{
								//read the latest speedfan data (values and correct values)
								speedfanHandler.Refresh();

								//set speedfan temperature sensor data
								sensorTypeCounter = 0;
								// With no temperature sensors, the count property carries a
								// localized message instead of a number.
								if (speedfanHandler.TemperatureCount > 0)
								{
									//set sensor count property
									coreHandler.SetProperty("SensorTemperatureCount", speedfanHandler.TemperatureCount.ToString());
									//set the temperature values for all available sensors
									foreach (double sensorTemp in speedfanHandler.TemperatureValues)
									{
										// Casting a double to decimal throws for NaN, infinity or
										// out-of-range readings. The catch below then ends the
										// whole pass.
										decimal tempValue = (decimal)sensorTemp;
										// Readings are paired with slots in the order the provider
										// returns them, and only enabled slots publish and track a
										// peak.
										if (sensorTemperature[sensorTypeCounter].TemperatureTypeEnabled)
										{
											//set the current temperature sensor value
											sensorTemperature[sensorTypeCounter].TemperatureValue = tempValue;
											//set the property value
											SetSensorProperty("SensorTemperature", sensorTemperature[sensorTypeCounter].TemperatureType, ConvertDecimalSize(sensorTemperature[sensorTypeCounter].TemperatureValue, 1), unitTemperature, sensorTypeCounter);
											//check peak temperature sensor value
											if (sensorTemperature[sensorTypeCounter].TemperatureValue >= sensorTemperaturePeak[sensorTypeCounter].TemperatureValue)
											{
												//set the new peak value
												sensorTemperaturePeak[sensorTypeCounter].TemperatureValue = sensorTemperature[sensorTypeCounter].TemperatureValue;
												//set the property value
												SetSensorPeakProperty("SensorTemperature", sensorTemperaturePeak[sensorTypeCounter].TemperatureType, ConvertDecimalSize(sensorTemperaturePeak[sensorTypeCounter].TemperatureValue, 1), unitTemperature, sensorTypeCounter);
											}
											//count for next sensor property
											sensorTypeCounter++;
											//check for tempreature sensor count overflow
											if (sensorTypeCounter >= maxSensorProperties) break;
											//check for the system temperature alert property
											if (!alertSystemSensor.CriticalValueReached)
											{
												// Each reading is compared with the critical value
												// converted to decimal. Once one sensor reaches it,
												// the flag stays true for the rest of this pass and
												// no later sensor is checked.
												alertSystemSensor.CriticalValueReached = (tempValue) >= (decimal)alertSystemSensor.CriticalValue;
											}
										}
										else
										{
											//skip the disabled slot
											sensorTypeCounter++;
											if (sensorTypeCounter >= maxSensorProperties) break;
										}
									}
								}
								else
								{
									//indicates no sensors had been found
									coreHandler.SetProperty("SensorTemperatureCount", coreHandler.GetLocalizationString(31, "no temperature sensor found"));
								}

								//set speedfan fan speed sensor data
								sensorTypeCounter = 0;
								// Fan values arrive as ints from Speedfan and are published
								// unformatted, with the fan unit appended.
								if (speedfanHandler.FanCount > 0)
								{
									//set sensor count property
									coreHandler.SetProperty("SensorFanCount", speedfanHandler.FanCount.ToString());
									//set the fan values for all available sensors
									foreach (int sensorFanValue in speedfanHandler.FanValues)
									{
										if (sensorFan[sensorTypeCounter].FanTypeEnabled)
										{
											//set the current fan sensor value
											sensorFan[sensorTypeCounter].FanValue = sensorFanValue;
											//set the property value
											SetSensorProperty("SensorFan", sensorFan[sensorTypeCounter].FanType, sensorFan[sensorTypeCounter].FanValue.ToString(), unitFan, sensorTypeCounter);
											//check peak fan sensor value
											if (sensorFan[sensorTypeCounter].FanValue >= sensorFanPeak[sensorTypeCounter].FanValue)
											{
												//set the new peak value
												sensorFanPeak[sensorTypeCounter].FanValue = sensorFan[sensorTypeCounter].FanValue;
												//set the property value
												SetSensorPeakProperty("SensorFan", sensorFanPeak[sensorTypeCounter].FanType, sensorFanPeak[sensorTypeCounter].FanValue.ToString(), unitFan, sensorTypeCounter);
											}
											//count for next sensor property
											sensorTypeCounter++;
											//check for fan sensor count overflow
											if (sensorTypeCounter >= maxSensorProperties) break;
										}
										else
										{
											//skip the disabled slot
											sensorTypeCounter++;
											if (sensorTypeCounter >= maxSensorProperties) break;
										}
									}
								}
								else
								{
									//indicates no sensors had been found
									coreHandler.SetProperty("SensorFanCount", coreHandler.GetLocalizationString(32, "no fan sensor found"));
								}

								//set speedfan local voltage sensor data
								sensorTypeCounter = 0;
								// Voltages below are published rounded to two places, with the
								// voltage unit appended.
								if (speedfanHandler.VoltageCount > 0)
								{
									//set sensor count property
									coreHandler.SetProperty("SensorVoltageCount", speedfanHandler.VoltageCount.ToString());
									//set the voltage values for all available sensors
									foreach (double sensorVoltageValue in speedfanHandler.VoltageValues)
									{
										// Math.Round on a decimal rounds midpoints to even, so
										// 1.225 shows as 1.22 and 1.235 as 1.24. ToString uses the
										// current culture's decimal separator.
										decimal voltValue = (decimal)sensorVoltageValue;
										if (sensorVoltage[sensorTypeCounter].VoltageTypeEnabled)
										{
											//set the current voltage sensor value
											sensorVoltage[sensorTypeCounter].VoltageValue = voltValue;
											//set the property value
											SetSensorProperty("SensorVoltage", sensorVoltage[sensorTypeCounter].VoltageType, System.Math.Round(sensorVoltage[sensorTypeCounter].VoltageValue, 2).ToString(), unitVoltage, sensorTypeCounter);
											//check peak voltage sensor value
											if (sensorVoltage[sensorTypeCounter].VoltageValue >= sensorVoltagePeak[sensorTypeCounter].VoltageValue)
											{
												//set the new peak value
												sensorVoltagePeak[sensorTypeCounter].VoltageValue = sensorVoltage[sensorTypeCounter].VoltageValue;
												//set the property value
												SetSensorPeakProperty("SensorVoltage", sensorVoltagePeak[sensorTypeCounter].VoltageType, System.Math.Round(sensorVoltagePeak[sensorTypeCounter].VoltageValue, 2).ToString(), unitVoltage, sensorTypeCounter);
											}
											//count for next sensor property
											sensorTypeCounter++;
											//check for voltage sensor count overflow
											if (sensorTypeCounter >= maxSensorProperties) break;
										}
										else
										{
											//skip the disabled slot
											sensorTypeCounter++;
											if (sensorTypeCounter >= maxSensorProperties) break;
										}
									}
								}
								else
								{
									//indicates no sensors had been found
									coreHandler.SetProperty("SensorVoltageCount", coreHandler.GetLocalizationString(30, "no voltage sensor found"));
								}
							}
							catch
							{
							}
						}
						// When Speedfan is not accessible, has no path or is not running, nothing
						// is written and the previous sensor values stay.
						break;
					// Unlike Speedfan, no program path is checked here, only whether the tool is
					// accessible and running.
					case SensorProvider.OpenHardwareMonitor:
						if (isOpenHardwareMonitorAccessible && openHardwareMonitorHandler.OpenHardwareMonitorIsRunning)
						{
							// The same silent catch as the Speedfan branch applies. A failure
							// leaves this pass partly applied.
							try
							{
								//read the latest open hardware monitor data (values)
								openHardwareMonitorHandler.Refresh();

								//set open hardware monitor temperature sensor data
								sensorTypeCounter = 0;
								// The slot, peak and alert rules are the same as in the Speedfan
								// branch, with the same message when no sensors are found.
								if (openHardwareMonitorHandler.TemperatureCount > 0)
								{
									//set sensor count property
									coreHandler.SetProperty("SensorTemperatureCount", openHardwareMonitorHandler.TemperatureCount.ToString());
									//set the temperature values for all available sensors
									foreach (double sensorTemp in openHardwareMonitorHandler.TemperatureValues)
									{
										// NaN or infinite readings make this cast throw, which
										// ends the pass through the catch below.
										decimal tempValue = (decimal)sensorTemp;
										if (sensorTemperature[sensorTypeCounter].TemperatureTypeEnabled)
										{
											//set the current temperature sensor value
											sensorTemperature[sensorTypeCounter].TemperatureValue = tempValue;
											//set the property value
											SetSensorProperty("SensorTemperature", sensorTemperature[sensorTypeCounter].TemperatureType, ConvertDecimalSize(sensorTemperature[sensorTypeCounter].TemperatureValue, 1), unitTemperature, sensorTypeCounter);
											//check peak temperature sensor value
											if (sensorTemperature[sensorTypeCounter].TemperatureValue >= sensorTemperaturePeak[sensorTypeCounter].TemperatureValue)
											{
												//set the new peak value
												sensorTemperaturePeak[sensorTypeCounter].TemperatureValue = sensorTemperature[sensorTypeCounter].TemperatureValue;
												//set the property value
												SetSensorPeakProperty("SensorTemperature", sensorTemperaturePeak[sensorTypeCounter].TemperatureType, ConvertDecimalSize(sensorTemperaturePeak[sensorTypeCounter].TemperatureValue, 1), unitTemperature, sensorTypeCounter);
											}
											//count for next sensor property
											sensorTypeCounter++;
											//check for tempreature sensor count overflow
											if (sensorTypeCounter >= maxSensorProperties) break;
											//check for the system temperature alert property
											if (!alertSystemSensor.CriticalValueReached)
											{
												alertSystemSensor.CriticalValueReached = (tempValue) >= (decimal)alertSystemSensor.CriticalValue;
											}
										}
										else
										{
											//skip the disabled slot
											sensorTypeCounter++;
											if (sensorTypeCounter >= maxSensorProperties) break;
										}
									}
								}
								else
								{
									//indicates no sensors had been found
									coreHandler.SetProperty("SensorTemperatureCount", coreHandler.GetLocalizationString(31, "no temperature sensor found"));
								}

								//set open hardware monitor fan speed sensor data
								sensorTypeCounter = 0;
								// Fan readings arrive as doubles from this provider, unlike the
								// ints read from Speedfan.
								if (openHardwareMonitorHandler.FanCount > 0)
								{
									//set sensor count property
									coreHandler.SetProperty("SensorFanCount", openHardwareMonitorHandler.FanCount.ToString());
									//set the fan values for all available sensors
									foreach (double sensorFanValue in openHardwareMonitorHandler.FanValues)
									{
										// The cast truncates toward zero, so a reading of 1234.9
										// rpm is stored and shown as 1234.
										int fanValue = (int)sensorFanValue;
										if (sensorFan[sensorTypeCounter].FanTypeEnabled)
										{
											//set the current fan sensor value
											sensorFan[sensorTypeCounter].FanValue = fanValue;
											//set the property value
											SetSensorProperty("SensorFan", sensorFan[sensorTypeCounter].FanType, sensorFan[sensorTypeCounter].FanValue.ToString(), unitFan, sensorTypeCounter);
											//check peak fan sensor value
											if (sensorFan[sensorTypeCounter].FanValue >= sensorFanPeak[sensorTypeCounter].FanValue)
											{
												//set the new peak value
												sensorFanPeak[sensorTypeCounter].FanValue = sensorFan[sensorTypeCounter].FanValue;
												//set the property value
												SetSensorPeakProperty("SensorFan", sensorFanPeak[sensorTypeCounter].FanType, sensorFanPeak[sensorTypeCounter].FanValue.ToString(), unitFan, sensorTypeCounter);
											}
											//count for next sensor property
											sensorTypeCounter++;
											//check for fan sensor count overflow
											if (sensorTypeCounter >= maxSensorProperties) break;
										}
										else
										{
											//skip the disabled slot
											sensorTypeCounter++;
											if (sensorTypeCounter >= maxSensorProperties) break;
										}
									}
								}
								else
								{
									//indicates no sensors had been found
									coreHandler.SetProperty("SensorFanCount", coreHandler.GetLocalizationString(32, "no fan sensor found"));
								}

								//set open hardware monitor voltage sensor data
								sensorTypeCounter = 0;
								// Voltages use the same two-place, midpoint-to-even rounding as
								// the Speedfan branch.
								if (openHardwareMonitorHandler.VoltageCount > 0)
								{
									//set sensor count property
									coreHandler.SetProperty("SensorVoltageCount", openHardwareMonitorHandler.VoltageCount.ToString());
									//set the voltage values for all available sensors
									foreach (double sensorVoltageValue in openHardwareMonitorHandler.VoltageValues)
									{
										// As with temperatures, a NaN or infinite voltage throws
										// here and ends the pass.
										decimal voltValue = (decimal)sensorVoltageValue;
										if (sensorVoltage[sensorTypeCounter].VoltageTypeEnabled)
										{
											//set the current voltage sensor value
											sensorVoltage[sensorTypeCounter].VoltageValue = voltValue;
											//set the property value
											SetSensorProperty("SensorVoltage", sensorVoltage[sensorTypeCounter].VoltageType, System.Math.Round(sensorVoltage[sensorTypeCounter].VoltageValue, 2).ToString(), unitVoltage, sensorTypeCounter);
											//check peak voltage sensor value
											if (sensorVoltage[sensorTypeCounter].VoltageValue >= sensorVoltagePeak[sensorTypeCounter].VoltageValue)
											{
												//set the new peak value
												sensorVoltagePeak[sensorTypeCounter].VoltageValue = sensorVoltage[sensorTypeCounter].VoltageValue;
												//set the property value
												SetSensorPeakProperty("SensorVoltage", sensorVoltagePeak[sensorTypeCounter].VoltageType, System.Math.Round(sensorVoltagePeak[sensorTypeCounter].VoltageValue, 2).ToString(), unitVoltage, sensorTypeCounter);
											}
											//count for next sensor property
											sensorTypeCounter++;
											//check for voltage sensor count overflow
											if (sensorTypeCounter >= maxSensorProperties) break;
										}
										else
										{
											//skip the disabled slot
											sensorTypeCounter++;
											if (sensorTypeCounter >= maxSensorProperties) break;
										}
									}
								}
								else
								{
									//indicates no sensors had been found
									coreHandler.SetProperty("SensorVoltageCount", coreHandler.GetLocalizationString(30, "no voltage sensor found"));
								}
							}
							catch
							{
							}
						}
						// When the tool is not accessible or not running, nothing is written and
						// the previous values stay.
						break;
				}
			}
		}
		#endregion

		#region Sensor xAP provider and sensor functions

		/// <summary>
		/// sets sensor property
		/// </summary>
		private void SetxAPSensorProperty(string property, string sensorName, string sensorValue, string sensorUnit, int position)
		{
			// xAP properties use their own naming-mode flag, so they can be named differently from
			// the local sensor properties.
			if (sensorxAPPropertyFromName)
			{
				//set the property value 'xAPSensorTemperatureHD' or 'xAPSensorFanCPU1'
				coreHandler.SetProperty(property + sensorName, sensorValue + sensorUnit);
			}
			else
			{
				//set the property value 'xAPSensorTemperature1' or 'xAPSensorFan1'
				coreHandler.SetProperty(property + position.ToString(), sensorValue + sensorUnit);
			}
		}

		/// <summary>
		/// sets sensor peak property
		/// </summary>
		private void SetxAPSensorPeakProperty(string property, string sensorName, string sensorValue, string sensorUnit, int position)
		{
			// The keys match SetxAPSensorProperty with "Peak" added, so ClearxAPSensorProperties
			// can blank both.
			if (sensorxAPPropertyFromName)
			{
				//set the peak property value 'xAPSensorTemperatureHDPeak' or 'xAPSensorFanCPU1Peak'
				coreHandler.SetProperty(property + sensorName + "Peak", sensorValue + sensorUnit);
			}
			else
			{
				//set the peak property value 'xAPSensorTemperature1Peak' or 'xAPSensorFan1Peak'
				coreHandler.SetProperty(property + position.ToString() + "Peak", sensorValue + sensorUnit);
			}
		}

		/// <summary>
		/// clear xAP sensor values
		/// </summary>
		private void ClearxAPSensorProperties()
		{
			//clear sensor data count
			coreHandler.SetProperty("xAPSensorTemperatureCount", CoreHandler.zeroString);
			// xAP has only temperature and fan groups, so no voltage count or voltage slots are
			// cleared.
			coreHandler.SetProperty("xAPSensorFanCount", CoreHandler.zeroString);
			//clear all 10 known sensor types
			for (int i = 0; i < maxxAPSensorProperties; i++)
			{
				//check for sensor property set 'from name' (CPU, GPU, PWM, etc.) or 'from no.' (1,2,3,4, etc.)
				if (sensorxAPPropertyFromName)
				{
					// The xAP temperature and fan arrays must also hold at least 10 entries for
					// this loop.
					coreHandler.SetProperty("xAPSensorTemperature" + sensorxAPTemperature[i].TemperatureType, CoreHandler.emptyString);
					coreHandler.SetProperty("xAPSensorTemperature" + sensorxAPTemperature[i].TemperatureType + "Peak", CoreHandler.emptyString);
					coreHandler.SetProperty("xAPSensorFan" + sensorxAPFan[i].FanType, CoreHandler.emptyString);
					coreHandler.SetProperty("xAPSensorFan" + sensorxAPFan[i].FanType + "Peak", CoreHandler.emptyString);
				}
				else
				{
					// This clears slots 0 to 9, matching the zero-based positions the xAP loops
					// write.
					coreHandler.SetProperty("xAPSensorTemperature" + i.ToString(), CoreHandler.emptyString);
					coreHandler.SetProperty("xAPSensorTemperature" + i.ToString() + "Peak", CoreHandler.emptyString);
					coreHandler.SetProperty("xAPSensorFan" + i.ToString(), CoreHandler.emptyString);
					coreHandler.SetProperty("xAPSensorFan" + i.ToString() + "Peak", CoreHandler.emptyString);
				}
			}
		}

		/// <summary>
		/// sets xAP provider sensor properties
		/// </summary>
		private void SetxAPSensorProperties()
		{
			// Both the general sensor switch and the xAP switch must be on, and the protocol must
			// be reachable.
			if (monitorSensors && monitorxAPSensors && isxAPProtocolAccessible)
			{
				// Failures are swallowed here too, leaving this pass partly applied.
				try
				{
					//read the latest xAP data
					xAPHandler.Refresh();

					//set xAP sensor temperature data
					int sensorTypeCounter = 0;
					// With zero temperatures, no "not found" message is written and the count
					// property keeps its previous value.
					if (xAPHandler.TemperatureCount > 0)
					{
						//set sensor count property
						coreHandler.SetProperty("xAPSensorTemperatureCount", xAPHandler.TemperatureCount.ToString());
						//set the temperature values for all available sensors
						foreach (decimal sensorTemp in xAPHandler.TemperatureValues)
						{
							// Readings fill the xAP slots in order, and only enabled slots publish
							// and track a peak.
							if (sensorxAPTemperature[sensorTypeCounter].TemperatureTypeEnabled)
							{
								//set the current temperature sensor value
								sensorxAPTemperature[sensorTypeCounter].TemperatureValue = sensorTemp;
								//set the property value
								SetxAPSensorProperty("xAPSensorTemperature", sensorxAPTemperature[sensorTypeCounter].TemperatureType, ConvertDecimalSize(sensorxAPTemperature[sensorTypeCounter].TemperatureValue, 1), unitTemperature, sensorTypeCounter);
								//check peak temperature sensor value
								if (sensorxAPTemperature[sensorTypeCounter].TemperatureValue >= sensorxAPTemperaturePeak[sensorTypeCounter].TemperatureValue)
								{
									//set the new peak value
									sensorxAPTemperaturePeak[sensorTypeCounter].TemperatureValue = sensorxAPTemperature[sensorTypeCounter].TemperatureValue;
									//set the property value
									SetxAPSensorPeakProperty("xAPSensorTemperature", sensorxAPTemperaturePeak[sensorTypeCounter].TemperatureType, ConvertDecimalSize(sensorxAPTemperaturePeak[sensorTypeCounter].TemperatureValue, 1), unitTemperature, sensorTypeCounter);
								}
								//count for next sensor property
								sensorTypeCounter++;
								//check for tempreature sensor count overflow
								if (sensorTypeCounter >= maxxAPSensorProperties) break;
								//check for the system temperature alert property
								if (!alertSystemSensor.CriticalValueReached)
								{
									// xAP readings are already decimal, so the value is compared
									// directly. This can only raise the alert set in
									// SetSensorProperties, never clear it.
									alertSystemSensor.CriticalValueReached = (sensorTemp) >= (decimal)alertSystemSensor.CriticalValue;
								}
							}
							else
							{
								//skip the disabled slot
								sensorTypeCounter++;
								if (sensorTypeCounter >= maxxAPSensorProperties) break;
							}
						}
					}

					//set xAP fan speed sensor data
					sensorTypeCounter = 0;
					// With zero fans, the fan count property is likewise left as it was.
					if (xAPHandler.FanCount > 0)
					{
						//set sensor count property
						coreHandler.SetProperty("xAPSensorFanCount", xAPHandler.FanCount.ToString());
						//set the fan values for all available sensors
						foreach (decimal sensorFanValue in xAPHandler.FanValues)
						{
							// The cast truncates toward zero, so 1500.7 becomes 1500. A value
							// outside the int range throws, and the catch ends the pass.
							int fanValue = (int)sensorFanValue;
							if (sensorxAPFan[sensorTypeCounter].FanTypeEnabled)
							{
								//set the current fan sensor value
								sensorxAPFan[sensorTypeCounter].FanValue = fanValue;
								//set the property value
								SetxAPSensorProperty("xAPSensorFan", sensorxAPFan[sensorTypeCounter].FanType, sensorxAPFan[sensorTypeCounter].FanValue.ToString(), unitFan, sensorTypeCounter);
								//check peak fan sensor value
								if (sensorxAPFan[sensorTypeCounter].FanValue >= sensorxAPFanPeak[sensorTypeCounter].FanValue)
								{
									//set the new peak value
									sensorxAPFanPeak[sensorTypeCounter].FanValue = sensorxAPFan[sensorTypeCounter].FanValue;
									//set the property value
									SetxAPSensorPeakProperty("xAPSensorFan", sensorxAPFanPeak[sensorTypeCounter].FanType, sensorxAPFanPeak[sensorTypeCounter].FanValue.ToString(), unitFan, sensorTypeCounter);
								}
								//count for next sensor property
								sensorTypeCounter++;
								//check for fan sensor count overflow
								if (sensorTypeCounter >= maxxAPSensorProperties) break;
							}
							else
							{
								//skip the disabled slot
								sensorTypeCounter++;
								if (sensorTypeCounter >= maxxAPSensorProperties) break;
							}
						}
					}
				}
				catch
				{
				}
			}
		}
		#endregion

		#region Graphic card sensor functions

		/// <summary>
		/// clear graphic card sensor properties
		/// </summary>
		private void ClearGraphicCardSensorProperties()
		{
			//clear sensor data count
			coreHandler.SetProperty("GPUSensorCount", CoreHandler.zeroString);
			//clear all 10 known sensor types
			for (int i = 0; i < maxGraphicCardSensorProperties; i++)
			{
				// GPU sensor keys are always numbered 0 to 9 and have no name mode.
				coreHandler.SetProperty("GPUSensorUsage" + i.ToString(), CoreHandler.emptyString);
				coreHandler.SetProperty("GPUSensorUsage" + i.ToString() + "Peak", CoreHandler.emptyString);
				coreHandler.SetProperty("GPUSensorTemperature" + i.ToString(), CoreHandler.emptyString);
				coreHandler.SetProperty("GPUSensorTemperature" + i.ToString() + "Peak", CoreHandler.emptyString);
				coreHandler.SetProperty("GPUSensorFan" + i.ToString(), CoreHandler.emptyString);
				coreHandler.SetProperty("GPUSensorFan" + i.ToString() + "Peak", CoreHandler.emptyString);
				coreHandler.SetProperty("GPUSensorVoltage" + i.ToString(), CoreHandler.emptyString);
				coreHandler.SetProperty("GPUSensorVoltage" + i.ToString() + "Peak", CoreHandler.emptyString);
				coreHandler.SetProperty("GPUSensorClock" + i.ToString(), CoreHandler.emptyString);
				coreHandler.SetProperty("GPUSensorClock" + i.ToString() + "Peak", CoreHandler.emptyString);
			}
		}
		#endregion
	}
}
