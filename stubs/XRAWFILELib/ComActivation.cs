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
        /// Creates the class of this assembly whose Guid is the class ID that the control passed to
        /// AxHost's constructor, stores it where AxHost.GetOcx reads it and calls the control's own
        /// AttachInterfaces.
        /// </summary>
        public static void Activate(AxHost control)
        {
            Guid classId = (Guid)typeof(AxHost).GetField("clsid", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(control);
            Type component = typeof(ComActivation).Assembly.GetTypes().FirstOrDefault(type => Attribute.IsDefined(type, typeof(GuidAttribute)) && type.GUID == classId);
            if (component == null)
            {
                throw new COMException("Class not registered: " + classId.ToString("B"), unchecked((int)0x80040154));
            }
            typeof(AxHost).GetField("instance", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(control, Activator.CreateInstance(component));
            typeof(AxHost).GetMethod("AttachInterfaces", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, null);
        }
    }
}
