/*
 * Stands in for COM activation, which these machines don't have: on Windows AxHost creates the
 * component registered under the control's class ID and then runs the control's
 * AttachInterfaces. Mono's AxHost creates nothing, so a program calls Activate once after
 * constructing the control. The event sink is not connected, as the event interface declares no
 * events.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace XRAWFILELib
{
    public static class ComActivation
    {
        /// <summary>
        /// Creates the class of this assembly whose Guid is the control's class ID, stores it where
        /// AxHost.GetOcx reads it and calls the control's own AttachInterfaces.
        /// </summary>
        public static void Activate(AxHost control)
        {
            var clsid = (AxHost.ClsidAttribute)Attribute.GetCustomAttribute(control.GetType(), typeof(AxHost.ClsidAttribute));
            Guid classId = new Guid(clsid.Value);
            Type component = typeof(ComActivation).Assembly.GetTypes().FirstOrDefault(type => Attribute.IsDefined(type, typeof(GuidAttribute)) && type.GUID == classId);
            if (component == null)
            {
                throw new COMException("Class not registered: " + clsid.Value, unchecked((int)0x80040154));
            }
            typeof(AxHost).GetField("instance", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(control, Activator.CreateInstance(component));
            typeof(AxHost).GetMethod("AttachInterfaces", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, null);
        }
    }
}
