/*
 * Loads an assembly from a file path, finds a type in it by its simple name and instantiates that
 * type through Activator.CreateInstance. GetClassType is called first to get the Type. The
 * CreateObject overloads then take that Type and differ only in the constructor arguments they
 * pass. The loaded assembly and the last created object are kept in fields, and each call
 * overwrites them.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.InteropServices.ComTypes;

internal class RenbelixHilApiClassFactory
{
	#region private_Declarations

    Object m_obCreatedObj;
    Assembly m_asmAssembly;
	
	#endregion /// private_Declarations

    #region ~private_Methods

    private Type GetClassTypeObj(string strClassName, Assembly asmAssembly)
    {
        Type[] tyAssembles = asmAssembly.GetTypes();
        
        for (int i = 0; i < tyAssembles.Length; i++)
        {
            Type tyClass = tyAssembles[i];
            // Only Type.Name is compared, so namespaces are ignored; if two types share a name,
            // the first in GetTypes order wins, and null is returned when none match.
            if (tyClass.Name == strClassName)
            {
                return tyClass;
            }
        }
        
        return null;
    }

    #endregion ~private_Methods

    #region +public_Methods

    public Type GetClassType(string strAssemblyName, string strClass)
    {
        // Assembly.LoadFrom throws on a missing or invalid file rather than returning null.
        Assembly asm = Assembly.LoadFrom(strAssemblyName);

        m_asmAssembly = asm;

        Type tyClass = null;
        
        if (asm != null)
        {
            tyClass = GetClassTypeObj(strClass, m_asmAssembly);
        }

        return tyClass;
    }

    public object CreateObject(Type tyClassType, object[] args)
    {
        m_obCreatedObj = null;
        // A null type yields null instead of an exception, while a type with no constructor
        // matching the arguments makes Activator throw.
        if (tyClassType != null)
        {
            m_obCreatedObj = Activator.CreateInstance(tyClassType, args);
        }
        return m_obCreatedObj;
    }

    public object CreateObject(Type tyClassType, double dVal)
    {
        m_obCreatedObj = null;
        if (tyClassType != null)
        {
           // The double becomes a bool for a constructor taking one bool: 0.0 gives false, and 2.5
           // or -1 gives true.
           m_obCreatedObj = Activator.CreateInstance(tyClassType, dVal!=0d);
        }
        return m_obCreatedObj;
    }    

    public object CreateObject(Type tyClassType, Dictionary<string, string> dictDef)
    {
        m_obCreatedObj = null;
        if (tyClassType != null)
        {
            m_obCreatedObj = Activator.CreateInstance(tyClassType, dictDef);
        }
        return m_obCreatedObj;
    }

    public object CreateObject(Type tyClassType)
    {
        m_obCreatedObj = null;
        if (tyClassType != null)
        {
            m_obCreatedObj = Activator.CreateInstance(tyClassType);
        }
        return m_obCreatedObj;
    }	

    #endregion /// +public_Methods
}
