using Microsoft.Win32;
using System;
using System.Diagnostics.CodeAnalysis;
using Zalnotec.Enums.Arhitecture;
using Zalnotec.Enums.Registry;
using Zalnotec.Settings.Global;

namespace Zalnotec.Handlers {
    public static class RegistryHandler {
        /// <summary>
        /// Shared static flag with no synchronization, so concurrent writes can see each other's
        /// state.
        /// </summary>
        private static bool isRecursionLock = false;

        /// <param name="key"><b>HKEY_LOCAL_MACHINE</b>, <b>HKEY_CURRENT_USER</b>...</param>
        /// <param name="subkey"><b>SOFTWARE</b>, <b>SYSTEM</b>...</param>
        /// <param name="subkeyNode">Very specific container or application name</param>
        /// <param name="subkeyFolder">folder name where specific data could be stored</param>
        /// <param name="name">Name</param>
        /// <remarks>Reads a specified registry value by navigating hive -> key -> subkey -> subkeyNode -> subkeyFolder -> name.</remarks>
        /// <returns><see cref="string"/>: <b>string</b></returns>
        public static string? ReadRegistryData(RegistryHive hive,
                                      RegistryKeyEnum key,
                                      RegistrySubKeyLevelOneEnum subkey,
                                      RegistrySubKeyLevelTwoEnum subkeyNode,
                                      RegistrySubKeyLevelThreeEnum subkeyFolder,
                                      string name) {
            try {
                RegistryKey rKey;
                // The view follows the detected OS architecture rather than the process bitness,
                // so a 32-bit process on a 64-bit system still reads the 64-bit view.
                if (GlobalSettings.osArhitecture == ArhitectureEnum.bit64) {
                    rKey = RegistryKey.OpenBaseKey(hive, RegistryView.Registry64);
                } else {
                    rKey = RegistryKey.OpenBaseKey(hive, RegistryView.Registry32);
                }
                string value = null;
                // The path is built from the enum member names, e.g. SOFTWARE\Vendor\App\Folder,
                // in that order.
                using (RegistryKey item = rKey
                    .OpenSubKey(key.ToString() + "\\" +
                                subkey.ToString() + "\\" +
                                subkeyNode.ToString() + "\\" +
                                subkeyFolder.ToString())) {
                    // If the key is missing, item is null and this throws; the catch turns that
                    // into null. A value that is not a string also fails the cast and yields null.
                    value = (string)item.GetValue(name);
                }
                return value;
            } catch {
                return null;
            }
        }

        /// <param name="key"><b>HKEY_LOCAL_MACHINE</b>, <b>HKEY_CURRENT_USER</b>...</param>
        /// <param name="subkey"><b>SOFTWARE</b>, <b>SYSTEM</b>...</param>
        /// <param name="subkeyNode">Very specific container or application name</param>
        /// <param name="name">Name of value date that needs to be retrieved.</param>
        /// <remarks>Reads a specified registry value by its given Name.</remarks>
        /// <returns><see cref="string"/>: <b>string</b></returns>
        public static string? ReadRegistryData(RegistryHive hive,
                                      RegistryKeyEnum key,
                                      RegistrySubKeyLevelOneEnum subkey,
                                      RegistrySubKeyLevelTwoEnum subkeyNode,
                                      string name) {
            try {
                RegistryKey rKey;
                if (GlobalSettings.osArhitecture == ArhitectureEnum.bit64) {
                    rKey = RegistryKey.OpenBaseKey(hive, RegistryView.Registry64);
                } else {
                    rKey = RegistryKey.OpenBaseKey(hive, RegistryView.Registry32);
                }
                string value = null;
                using (RegistryKey item = rKey
                    .OpenSubKey(key.ToString() + "\\" +
                                subkey.ToString() + "\\" +
                                subkeyNode.ToString())) {
                    // Missing key returns null without throwing.
                    if (item is null) {
                        return null;
                    } else {
                        // The cast throws for non-string values such as DWORD, and the catch then
                        // returns null.
                        value = (string)item.GetValue(name);
                    }
                }
                return value;
            } catch {
                return null;
            }
        }

        /// <param name="key"><b>HKEY_LOCAL_MACHINE</b>, <b>HKEY_CURRENT_USER</b>...</param>
        /// <param name="subkey"><b>SOFTWARE</b>, <b>SYSTEM</b>...</param>
        /// <param name="subkeyNode">Very specific container or application name.</param>
        /// <param name="name">Name of value that needs to be saved</param>
        /// <param name="value">Value to be saved</param>
        /// <remarks>Writes a specific value in a given registry.</remarks>
        /// <returns><see cref="bool"/>: <b>true</b> or <b>false</b></returns>
        [SuppressMessage("Interoperability", "CA1416:Validate platform compatibility", Justification = "<Pending>")]
        public static bool WriteRegistryData(RegistryHive hive,
                                      RegistryKeyEnum key,
                                      RegistrySubKeyLevelOneEnum subkey,
                                      RegistrySubKeyLevelTwoEnum subkeyNode,
                                      string name,
                                      string value) {
            
            try {
                if (isRecursionLock) {
                    isRecursionLock = false;
                    throw new Exception("Recursion lock is activated.");
                }
                RegistryKey rKey;
                if (GlobalSettings.osArhitecture == ArhitectureEnum.bit64) {
                    rKey = RegistryKey.OpenBaseKey(hive, RegistryView.Registry64);
                } else {
                    rKey = RegistryKey.OpenBaseKey(hive, RegistryView.Registry32);
                }
                // Opened writable so SetValue can succeed; if the key is absent OpenSubKey returns
                // null.
                using (RegistryKey item = rKey
                    .OpenSubKey(key.ToString() + "\\" +
                                subkey.ToString() + "\\" +
                                subkeyNode.ToString(), true)) {
                    if (item is null) {
                        // create the registry record
                        if (CreateRegistryKey(hive,
                                        key,
                                        subkey,
                                        subkeyNode)) {
                            // The recursive call's result is ignored; true is returned whether or
                            // not the value was written.
                            WriteRegistryData(hive,
                                              key,
                                              subkey,
                                              subkeyNode,
                                              name,
                                              value);
                            //ako smo stvarali vrijednost onda nema potrebe dalje raditi.
                            return true;
                        } else {
                            return false;
                        }
                    } else {
                        // SetValue stores the value as a string (REG_SZ); an existing value of the
                        // same name is overwritten.
                        item.SetValue(name, value);//kreira se nova vrijednost pod svojim imenom i dodjeljuje joj se zeljena vrijednost
                        return true;
                    }

                }
            } catch {
                // Any failure, including missing permission or the lock exception, reports false.
                return false;
            }
        }// end of WriteRegistryData()


        /////////==========PRIVATE METHODS ==============///////////
        [SuppressMessage("Interoperability", "CA1416:Validate platform compatibility", Justification = "<Pending>")]
        private static bool CreateRegistryKey(RegistryHive hive,
                                      RegistryKeyEnum key,
                                      RegistrySubKeyLevelOneEnum subkey,
                                      RegistrySubKeyLevelTwoEnum subkeyNode) {
            try {
                // read more at --> https://msdn.microsoft.com/en-us/library/microsoft.win32.registry.localmachine(v=vs.110).aspx
                if (hive == RegistryHive.CurrentUser) {
                    // CreateSubKey creates every missing level of the path and opens an existing
                    // key; the handle is closed straight away since only its existence is needed.
                    Registry.CurrentUser.CreateSubKey(key.ToString() + "\\" +
                                                      subkey.ToString() + "\\" +
                                                      subkeyNode.ToString())
                                                     .Close();
                    return true;
                } else if (hive == RegistryHive.LocalMachine) {
                    // Created in the same view that WriteRegistryData opens, so the key is found
                    // when it is opened again there.
                    RegistryKey.OpenBaseKey(hive, GlobalSettings.osArhitecture == ArhitectureEnum.bit64 ? RegistryView.Registry64 : RegistryView.Registry32).CreateSubKey(key.ToString() + "\\" +
                                                       subkey.ToString() + "\\" +
                                                       subkeyNode.ToString())
                                                      .Close();
                    return true;
                } else {
                    return false;
                }
            } catch {
                // Creation errors, such as lacking rights under LocalMachine, become false.
                return false;
            }
        }//end of CreateRegistryKey()
    }
}
