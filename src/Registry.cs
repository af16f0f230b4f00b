/*
 * Reads and writes the database file path under a per-product, per-version key in the machine-wide
 * registry, and adds or removes a Windows Run entry that launches the executable with an "Autorun"
 * argument. The path accessors rethrow CaughtedException unchanged, and turn any other exception
 * into a generic one after recording it. The autorun setter instead shows errors in a message box
 * and does not rethrow them.
 */
using System;
using System.Windows.Forms;
using Microsoft.Win32;

namespace OlivePress
{
	public static class Registry
	{
		public static string DatabaseFilePath

		{
			get
			{
				try
				{
					// The key name includes product and version, so each version keeps its own
					// path and never reads one saved by another version.
					using (RegistryKey lRegistryKey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(@"Software\GarneTo\" + Globals.Application.AssemblyProduct + "\\" + Globals.Application.AssemblyVersion))
					{
						// OpenSubKey returns null when the key has not been created, GetValue when the
						// value has not been set.
						return lRegistryKey == null ? null : (string)lRegistryKey.GetValue("DatabaseFilePath");
					}
				}
				catch (CaughtedException ex)
				{
					throw ex;
				}
				catch (Exception ex)
				{
					ExceptionHandler.RecordException(ex);
					throw new Exception(Properties.Resources.GeneralExceptionMessage);
				}
			}
			set
			{
				try
				{
					// CreateSubKey opens the key or creates it when absent, so the first write on
					// a fresh machine still succeeds.
					using (RegistryKey lRegistryKey = Microsoft.Win32.Registry.LocalMachine.CreateSubKey(@"Software\GarneTo\" + Globals.Application.AssemblyProduct + "\\" + Globals.Application.AssemblyVersion))
					{
						lRegistryKey.SetValue("DatabaseFilePath", value);
					}
				}
				catch (CaughtedException ex)
				{
					throw ex;
				}
				catch (Exception ex)
				{
					ExceptionHandler.RecordException(ex);
					throw new Exception(Properties.Resources.GeneralExceptionMessage);
				}
			}
		}

		public static bool Autorun
		{
			set
			{
				try
				{
					if (value)
					{
						using (RegistryKey lRegistryKey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(@"Software\Microsoft\Windows\CurrentVersion\Run", true))
						{
							// The value name matches the one deleted below, and the quotes keep
							// spaces in the install directory from splitting the command line.
							lRegistryKey.SetValue(Globals.Application.AssemblyProduct + Globals.Application.AssemblyVersion, "\"" + AppDomain.CurrentDomain.BaseDirectory + Globals.Application.AssemblyProduct + ".exe\" Autorun");
						}
					}
					else
					{
						using (RegistryKey lRegistryKey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(@"Software\Microsoft\Windows\CurrentVersion\Run", true))
						{
							// Passing false suppresses the error for a missing value, so disabling
							// autorun twice is harmless.
							lRegistryKey.DeleteValue(Globals.Application.AssemblyProduct + Globals.Application.AssemblyVersion, false);
							lRegistryKey.Close();
						}
					}
				}
				catch (CaughtedException ex)
				{
					// Failures are only shown here, so callers cannot tell that the setting did
					// not change.
					MessageBox.Show(ex.Message, Globals.Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
				catch (Exception ex)
				{
					MessageBox.Show(Properties.Resources.GeneralExceptionMessage, Globals.Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
					ExceptionHandler.RecordException(ex);
				}
			}
		}
	}
}
