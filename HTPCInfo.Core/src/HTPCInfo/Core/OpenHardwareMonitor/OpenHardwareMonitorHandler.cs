/*
 * Reads motherboard sensor data from the WMI namespace \root\OpenHardwareMonitor. Refresh fills
 * the public value lists and counts for temperature, fan and voltage. Each step checks again
 * whether the namespace has any Sensor objects and runs its own query. Sensors match a kind when
 * their SensorType contains the kind's enum name, ignoring case. The value lists hold at most 10
 * sensors, ordered by sensor name, and the counts have no such cap. Lists are null and counts 0
 * when nothing matches or no sensors are found.
 */
using System.Collections.Generic;
using System.Management;
using System.Text.RegularExpressions;

namespace HTPCInfo.Core.OpenHardwareMonitor
{
	public class OpenHardwareMonitorHandler
	{
		private enum SensorKind
		{
			Temperature,
			Fan,
			Voltage
		}

		private struct SensorReading
		{
			public int sensorIndex;
			public string sensorName;
			public double sensorValue;
		}

		/// <summary>
		/// Each read runs a WMI query.
		/// </summary>
		public bool OpenHardwareMonitorIsRunning { get { return this.IsOpenHardwareMonitorRunning(); } }
		/// <summary>
		/// Shared by all three name getters, so it holds whichever list was fetched last.
		/// </summary>
		private List<string> lSensorsNames;
		/// <summary>
		/// Set by Refresh; null when no sensors are found or none matches.
		/// </summary>
		public List<double> TemperatureValues;
		/// <summary>
		/// Counts every matching sensor, so it can exceed the 10 entries of TemperatureValues.
		/// </summary>
		public int TemperatureCount;

		public List<double> FanValues;
		public int FanCount;

		public List<double> VoltageValues;
		public int VoltageCount;


		public OpenHardwareMonitorHandler()
		{
			this.TemperatureValues = new List<double>();
			this.TemperatureCount = 0;

			this.FanValues = new List<double>();
			this.FanCount = 0;

			this.VoltageValues = new List<double>();
			this.VoltageCount = 0;
		}


		public string GetChipName()
		{
			return getChipName();
		}

		public string[] GetTemperatureSensorNames()
		{
			return getTemperatureSensorNames();
		}

		public string[] GetFanSensorNames()
		{
			return getFanSensorNames();
		}

		public string[] GetVoltageSensorNames()
		{
			return getVoltageSensorNames();
		}

		/// <summary>
		/// Each call makes several WMI queries; the kinds are independent, so their order does not
		/// matter.
		/// </summary>
		public void Refresh()
		{
			getTemperatureSensorValues();
			getTemperatureSensorCount();
			getFanSensorValues();
			getFanSensorCount();
			getVoltageSensorValues();
			getVoltageSensorCount();
		}


		private bool IsOpenHardwareMonitorRunning()
		{
			// Running means at least one sensor object exists in that namespace; a missing
			// namespace means not running.
			try
			{
				return GetSearcherMonitorValues().Get().Count != 0;
			}
			catch (ManagementException)
			{
				return false;
			}
		}

		private bool IsValidNumberString(string s)
		{
			// Accepts digits with an optional decimal part. "42.5" passes, while "-3", "1e5" or
			// "42,5" fail and are stored as 0.
			return (!string.IsNullOrEmpty(s) && Regex.IsMatch(s, @"^\d+(\.\d+)?$"));
		}

		private ManagementObjectSearcher GetSearcherMotherBoard()
		{
			return new ManagementObjectSearcher(@"\root\OpenHardwareMonitor", "SELECT * FROM _Product");
		}


		private ManagementObjectSearcher GetSearcherMonitorValues()
		{
			return new ManagementObjectSearcher(@"\root\OpenHardwareMonitor", "SELECT * FROM Sensor");
		}

		/// <summary>
		/// Returns the Caption of the first _Product whose Manufacturer contains the text checked
		/// below, ignoring case. It returns an empty string when nothing matches or any exception
		/// occurs.
		/// </summary>
		private string getChipName()
		{
			try
			{
				foreach (ManagementObject obj in GetSearcherMotherBoard().Get())
				{
					if (obj != null && obj["Manufacturer"].ToString().ToLower().Contains("acer"))
					{
						return obj["Caption"].ToString();
					}
				}

				return "";
			}
			catch
			{
				return "";
			}
		}

		/// <summary>
		/// Sorts the array in place by name with ordinal comparison; unused slots have null names,
		/// which sort first. It then drops slots still marked -1. For example, "CPU" 45, "GPU" 60
		/// and eight unused slots give [45, 60].
		/// </summary>
		private List<double> GetMonitoredValues(SensorReading[] pValues)
		{
			if (pValues != null)
			{
				List<double> valuesList = new List<double>();

				// sort the items by name
				System.Array.Sort(pValues, delegate (SensorReading pItem1, SensorReading pItem2)
				{
					return string.Compare(pItem1.sensorName, pItem2.sensorName, System.StringComparison.Ordinal);
				});

				foreach (SensorReading item in pValues)
				{
					if (item.sensorIndex != -1) { valuesList.Add(item.sensorValue); }
				}

				return valuesList;
			}
			else
			{
				// no value
				return null;
			}

		}

		/// <summary>
		/// Collects up to 10 matching sensor names and sorts them with the default string comparer.
		/// It returns null rather than an empty list when none match or the query throws.
		/// </summary>
		private List<string> GetMonitoredValueNames(string sensorTypeName)
		{
			int addedElements = 0;
			List<string> itemName = new List<string>();

			try
			{
				foreach (ManagementObject obj in GetSearcherMonitorValues().Get())
				{
					if (obj != null && obj["SensorType"].ToString().ToLower().Contains(sensorTypeName.ToLower()))
					{
						itemName.Add(obj["Name"].ToString());

						addedElements++;
						//only 10 elements
						if (addedElements >= 10)
						{
							break;
						}
					}
				}

				if (addedElements != 0)
				{
					itemName.Sort();
				}

				return addedElements != 0 ? itemName : null;
			}
			catch
			{
				return null;
			}
		}

		/// <summary>
		/// Returns a fixed array of 10 readings. Slots not filled keep sensorIndex -1, so
		/// GetMonitoredValues can drop them. The method returns null when nothing matches or the
		/// query throws.
		/// </summary>
		private SensorReading[] GetMonitoredItems(string sensorTypeName)
		{
			int addedElements = 0;
			SensorReading[] item = new SensorReading[10];

			// mark all items as unused
			for (int i = 0; i < 10; i++)
			{
				item[i].sensorIndex = -1;
				item[i].sensorValue = -1;
			}

			try
			{
				foreach (ManagementObject obj in GetSearcherMonitorValues().Get())
				{
					if (obj != null && obj["SensorType"].ToString().ToLower().Contains(sensorTypeName.ToLower()))
					{
						item[addedElements].sensorIndex = System.Convert.ToInt32(obj["Index"]);
						item[addedElements].sensorName = obj["Name"].ToString();
						string sValue = obj["Value"].ToString();
						// A value that is not a plain number is stored as 0 rather than skipped.
						item[addedElements].sensorValue = (IsValidNumberString(sValue) ? System.Convert.ToDouble(sValue) : 0);

						addedElements++;
						//only 10 elements
						if (addedElements >= 10)
						{
							break;
						}
					}
				}

				return addedElements != 0 ? item : null;
			}
			catch
			{
				return null;
			}
		}

		/// <summary>
		/// Counts every matching sensor without the cap of 10. It returns 0 when the query throws.
		/// </summary>
		private int GetMonitoredItemsCount(string sensorTypeName)
		{
			int addedElements = 0;

			try
			{
				foreach (ManagementObject obj in GetSearcherMonitorValues().Get())
				{
					if (obj != null && obj["SensorType"].ToString().ToLower().Contains(sensorTypeName.ToLower()))
					{
						addedElements++;
					}
				}

				return addedElements;
			}
			catch
			{
				return 0;
			}
		}

		//Temperature
		private string[] getTemperatureSensorNames()
		{
			// convert to array
			lSensorsNames = OpenHardwareMonitorIsRunning ? GetMonitoredValueNames(SensorKind.Temperature.ToString()) : null;
			return lSensorsNames != null ? lSensorsNames.ToArray() : null;
		}

		private double[] getTemperatureSensorValues()
		{
			// When no sensors are found, null is passed on, so TemperatureValues becomes null.
			TemperatureValues = GetMonitoredValues(OpenHardwareMonitorIsRunning ? GetMonitoredItems(SensorKind.Temperature.ToString()) : null);

			//convert in array for more simple accessing
			return TemperatureValues != null ? TemperatureValues.ToArray() : null;
		}

		private int getTemperatureSensorCount()
		{
			TemperatureCount = OpenHardwareMonitorIsRunning ? GetMonitoredItemsCount(SensorKind.Temperature.ToString()) : 0;
			return TemperatureCount;
		}

		//Fan
		private string[] getFanSensorNames()
		{
			// convert to array
			lSensorsNames = OpenHardwareMonitorIsRunning ? GetMonitoredValueNames(SensorKind.Fan.ToString()) : null;
			return lSensorsNames != null ? lSensorsNames.ToArray() : null;
		}

		private double[] getFanSensorValues()
		{
			// Works the same way as the temperature case, for sensors whose type contains "fan".
			FanValues = GetMonitoredValues(OpenHardwareMonitorIsRunning ? GetMonitoredItems(SensorKind.Fan.ToString()) : null);

			//convert in array for more simple accessing
			return FanValues != null ? FanValues.ToArray() : null;
		}

		private int getFanSensorCount()
		{
			FanCount = OpenHardwareMonitorIsRunning ? GetMonitoredItemsCount(SensorKind.Fan.ToString()) : 0;
			return FanCount;
		}

		//Voltage
		private string[] getVoltageSensorNames()
		{
			// convert to array
			lSensorsNames = OpenHardwareMonitorIsRunning ? GetMonitoredValueNames(SensorKind.Voltage.ToString()) : null;
			return lSensorsNames != null ? lSensorsNames.ToArray() : null;
		}

		private double[] getVoltageSensorValues()
		{
			// Works the same way as the temperature case, for sensors whose type contains
			// "voltage".
			VoltageValues = GetMonitoredValues(OpenHardwareMonitorIsRunning ? GetMonitoredItems(SensorKind.Voltage.ToString()) : null);

			//convert in array for more simple accessing
			return VoltageValues != null ? VoltageValues.ToArray() : null;
		}

		private int getVoltageSensorCount()
		{
			VoltageCount = OpenHardwareMonitorIsRunning ? GetMonitoredItemsCount(SensorKind.Voltage.ToString()) : 0;
			return VoltageCount;
		}
		// End Voltage
	}
}
