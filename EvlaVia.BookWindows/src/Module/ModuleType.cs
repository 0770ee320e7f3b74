/*
 * Marks classes as modules and keeps a static registry of them, sorted by ID and built by
 * reflection. The static constructor scans the executing assembly on first use of the type, and
 * LoadAssemblyModule can scan more assemblies later. For each type carrying the attribute, an
 * instance of its MainModuleType is created and attached to that attribute.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Drawing;

namespace EvlaVia.BookWindows.Module
{
    public class ModuleType : Attribute
    {
        public string ID = "";
        public string Caption = "";
        public bool Enabled = true;
        public static SortedDictionary<string, ModuleType> ModuleList = new SortedDictionary<string, ModuleType>();
        public Icon SmallIcon;
        public Icon LargeIcon;
        public Type MainModuleType;
        public BaseModule MainModuleInstance;
        public ModuleType(string pID, string pCaption, Type pMainModuleType, bool pEnabled)
        {
            ID = pID;
            Caption = pCaption;
            MainModuleType = pMainModuleType;
            Enabled = pEnabled;
        }
        static ModuleType()
        {
            Assembly ExecutingAssembly = Assembly.GetExecutingAssembly();
            LoadAssemblyModule(ExecutingAssembly);
        }
        public static void LoadAssemblyModule(Assembly pAssembly)
        {
            foreach (Type T in pAssembly.GetTypes())
            {
                ModuleType MT = GetModuleType(T);
                if (MT != null)
                {
                    // A repeated ID replaces the earlier entry; disabled attributes are not listed
                    // but still get an instance below.
                    if (MT.Enabled == true) ModuleList[MT.ID] = MT;
                    // The as cast leaves MainModuleInstance null when the created object is not a
                    // BaseModule.
                    MT.MainModuleInstance = Activator.CreateInstance(MT.MainModuleType) as BaseModule;
                }
            }
        }
        public static ModuleType GetModuleType(Type pType)
        {
            if (pType.IsDefined(typeof(ModuleType), true))
            {
                Object[] s = pType.GetCustomAttributes(typeof(ModuleType), true);
                if (s.Length > 0)
                {
                    // Only the first matching attribute is used.
                    return s[0] as ModuleType;
                }
                else return null;
            }
            else return null;
        }
    }
}
