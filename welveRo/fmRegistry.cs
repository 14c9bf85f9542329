using System;
using Microsoft.Win32;

namespace welveRo
{
	/// <summary>
	/// Keys are static, so every instance shares the AppName given to the last constructor.
	/// </summary>
	public class fmRegistry
	{
		// This will be used to access and change the
		// registers. The string part is for placing the
		// register node in the right path
		private static readonly RegistryKey HKCU = Registry.CurrentUser;
		private static RegistryKey ApplicationFolder;
		private static RegistryKey StartupFolder;

		/// <summary>
		/// InitializeRegistry must run first because GetGUID reads ApplicationFolder.
		/// </summary>
		public fmRegistry(string AppName)
		{
			// Initialize the registration key
			InitializeRegistry(AppName);

			// Get application GUID
			GetGUID();
		}

		private void InitializeRegistry(string AppName)
		{
			try
			{
				// Set the startup folder path, made where the registry lacks it (Mono)
				StartupFolder = HKCU.CreateSubKey(@"Software\Microsoft\Windows\CurrentVersion\Run\");

				// Set the registration path for this program
				ApplicationFolder = HKCU.OpenSubKey(@"Software\EvriNia\" + AppName + @"\", true);

				// Create the registry path for my program
				if (ApplicationFolder == null)
				{
					// First run only: the key is created, reopened writable, and License starts as
					// "false".
					HKCU.CreateSubKey(@"Software\EvriNia\" + AppName + @"\", RegistryKeyPermissionCheck.ReadWriteSubTree);

					// Reload the key
					ApplicationFolder = HKCU.OpenSubKey(@"Software\EvriNia\" + AppName + @"\", true);
					WriteToRegistry("License", "false");
				}
			}
			catch (Exception ex)
			{
				// Rethrows as a plain Exception with the message and inner exception; the original
				// exception type is not kept.
				throw new Exception(ex.Message, ex.InnerException);
			}
		}

		public void UpdateStartupKey(bool newValue, string ExecutablePath, string AppName)
		{
			try
			{
				// Check whether the application should
				// run at startup or not.
				switch (newValue)
				{
					// If not, delete the startup entry
					case false:
						// Passing false means a missing value does not throw.
						StartupFolder.DeleteValue(AppName, false);
						break;
					// Set it as the startup
					default:

						if (newValue == true)
						{
							// Quoted so a path containing spaces runs as one command.
							StartupFolder.SetValue(AppName, "\"" + ExecutablePath + "\"", RegistryValueKind.String);
						}
						break;
				}
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message, ex.InnerException);
			}
		}

		public bool GetStartupKey(string AppName)
		{
			// This procedure will check if the key is set.
			try
			{
				// Get the key in the value
				var result = Convert.ToString(StartupFolder.GetValue(AppName, ""));
				// A missing value reads as "" and gives false.
				return result != "";
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message, ex.InnerException);
			}
		}

		public static bool WriteToRegistry(string keyName, object keyValue)
		{
			var success = true;

			try
			{
				// Write the registry value
				ApplicationFolder.SetValue(keyName, keyValue);
			}
			catch (Exception ex)
			{
				fmIO.UpdateErrorLog(ex, WarningLevel.Low);
				success = false;
			}

			return success;
		}

		public string GetValueAsString(string keyName)
		{
			string keyValue;
			try
			{
				// A missing value gives "".
				keyValue = Convert.ToString(ApplicationFolder.GetValue(keyName, null));
			}
			catch
			{
				keyValue = "";
			}

			return keyValue;
		}

		public bool GetValueAsBool(string keyName)
		{
			bool keyValue;
			try
			{
				// A missing value gives false, as does text Convert cannot parse, e.g. "yes";
				// "True" or "true" gives true.
				keyValue = Convert.ToBoolean(ApplicationFolder.GetValue(keyName, null));
			}
			catch
			{
				keyValue = false;
			}

			return keyValue;
		}

		public int GetValueAsInt(string keyName)
		{
			int keyValue;
			try
			{
				// Missing or unparsable values give 0.
				keyValue = Convert.ToInt32(ApplicationFolder.GetValue(keyName, null));
			}
			catch
			{
				keyValue = 0;
			}

			return keyValue;
		}

		public object GetValueAsObject(string keyName)
		{
			object keyValue;
			try
			{
				keyValue = ApplicationFolder.GetValue(keyName, null);
			}
			catch
			{
				keyValue = null;
			}

			return keyValue;
		}

		public object GetLicenseKey()
		{
			// Get the key from the registry
			var key = "";
			try
			{
				key = Convert.ToString(ApplicationFolder.GetValue("License", ""));
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message, ex.InnerException);
			}
			return key;
		}

		public void DeleteValue(string keyName)
		{
			try
			{
				ApplicationFolder.DeleteValue(keyName, false);
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message, ex.InnerException);
			}
		}

		public bool valueExists(string valueName)
		{
			var values = ApplicationFolder.GetValueNames();
			var found = false;
			foreach (var value in values)
			{
				if (value == valueName)
				{
					found = true;
					break;
				}
			}

			return found;
		}

		public void ScrapAll()
		{
			// Delete all registry entries
			try
			{
				// Delete the startup entry
				try
				{
					// Without the flag a missing value throws; the empty catch lets the rest of
					// the cleanup continue.
					StartupFolder.DeleteValue(fmShared.applicationName);
				}
				catch
				{
				}

				// Create an array of value names
				var valueNames = ApplicationFolder.GetValueNames();

				// Loop through the array and delete each value
				for (var x = 0; x < valueNames.Length; x++)
				{
					ApplicationFolder.DeleteValue(valueNames[x], false);
				}
				// Delete the application's folders in My Documents
				foreach (var directory in System.IO.Directory.GetDirectories(Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\" + fmShared.applicationName + "\\"))
				{
					System.IO.Directory.Delete(directory, true);
				}
			}
			catch (Exception ex)
			{
				fmIO.UpdateErrorLog(ex, WarningLevel.High);
			}
		}

		/// <summary>
		/// Creates the GUID once and reuses it, so ComputerGUID stays the same for this Windows
		/// user until ScrapAll deletes it.
		/// </summary>
		public void GetGUID()
		{
			// Get the application unique GUID from the registry
			var tempGUID = "";

			// Check the GUID exists, if not create it
			if (valueExists("GUID"))
			{
				tempGUID = GetValueAsString("GUID");
			}
			else
			{
				// Get the GUID
				tempGUID = Guid.NewGuid().ToString();
				// Write it to the registry
				WriteToRegistry("GUID", tempGUID);
			}

			// Set the shared meber to the new GUID
			fmShared.ComputerGUID = tempGUID;
		}
	}
}
