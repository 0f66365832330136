// Stand-in for the DSOFile control (Microsoft's OLE document properties reader, a COM server in
// dsofile.dll), which these machines cannot have. It holds only the members that
// DSOFileLord.Funcs.NameMgr calls, spelled as the control's COM interop spells them. Like the
// control on a plain file, it keeps the custom properties with the file itself, so that they follow
// the file through a rename: here in one "user." extended attribute of the file (libc's xattr calls).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;

namespace DSOFile
{
    public enum dsoFileOpenOptions
    {
        dsoOptionDefault = 0
    }

    public class OleDocumentProperties
    {
        private const string AttributeName = "user.dsofile.CustomProperties";

        private string _fileName;
        private bool _readOnly;

        public CustomProperties CustomProperties { get; private set; }

        /// <summary>
        /// Options is ignored in this stub, unlike the DSOFile control, which honours flags such as
        /// opening read-only when write access is missing.
        /// </summary>
        public void Open(string sFileName, bool ReadOnly, dsoFileOpenOptions Options)
        {
            if (!File.Exists(sFileName)) throw new FileNotFoundException("找不到文件", sFileName);

            _fileName = sFileName;
            _readOnly = ReadOnly;
            CustomProperties = new CustomProperties(read(sFileName));
        }

        public void Save()
        {
            if (_readOnly) throw new InvalidOperationException("The document is open read-only.");

            // The pairs are stored as name, value, name, value, each ended by a NUL.
            var sb = new StringBuilder();
            foreach (CustomProperty property in CustomProperties)
            {
                sb.Append(property.Name).Append('\0').Append(Convert.ToString(property.get_Value())).Append('\0');
            }

            if (sb.Length == 0)
            {
                if (removexattr(_fileName, AttributeName) != 0 && Marshal.GetLastWin32Error() != ENODATA) throw lastError();
                return;
            }
            var bytes = Encoding.UTF8.GetBytes(sb.ToString());
            if (setxattr(_fileName, AttributeName, bytes, (UIntPtr)bytes.Length, 0) != 0) throw lastError();
        }

        public void Close(bool SaveBeforeClose)
        {
            if (SaveBeforeClose) Save();

            _fileName = null;
            CustomProperties = null;
        }

        private static List<CustomProperty> read(string fileName)
        {
            var list = new List<CustomProperty>();
            var size = (long)getxattr(fileName, AttributeName, null, UIntPtr.Zero);
            if (size < 0)
            {
                if (Marshal.GetLastWin32Error() == ENODATA) return list;
                throw lastError();
            }

            var bytes = new byte[size];
            size = (long)getxattr(fileName, AttributeName, bytes, (UIntPtr)bytes.Length);
            if (size < 0) throw lastError();

            var parts = Encoding.UTF8.GetString(bytes, 0, (int)size).Split('\0');
            for (var i = 0; i + 1 < parts.Length; i += 2)
            {
                list.Add(new CustomProperty(list, parts[i], parts[i + 1]));
            }
            return list;
        }

        private static IOException lastError()
        {
            return new IOException(new Win32Exception(Marshal.GetLastWin32Error()).Message);
        }

        private const int ENODATA = 61;

        [DllImport("libc", SetLastError = true)]
        private static extern IntPtr getxattr(string path, string name, byte[] value, UIntPtr size);

        [DllImport("libc", SetLastError = true)]
        private static extern int setxattr(string path, string name, byte[] value, UIntPtr size, int flags);

        [DllImport("libc", SetLastError = true)]
        private static extern int removexattr(string path, string name);
    }

    public class CustomProperties : IEnumerable
    {
        private readonly List<CustomProperty> _list;

        internal CustomProperties(List<CustomProperty> list)
        {
            _list = list;
        }

        public CustomProperty Add(string sPropName, ref object Value)
        {
            if (_list.Exists(p => p.Name == sPropName)) throw new ArgumentException("The property already exists.", nameof(sPropName));

            var property = new CustomProperty(_list, sPropName, Value);
            _list.Add(property);
            return property;
        }

        public IEnumerator GetEnumerator()
        {
            return _list.ToArray().GetEnumerator();
        }
    }

    public class CustomProperty
    {
        private readonly List<CustomProperty> _owner;
        private object _value;

        internal CustomProperty(List<CustomProperty> owner, string name, object value)
        {
            _owner = owner;
            Name = name;
            _value = value;
        }

        public string Name { get; }

        public object get_Value()
        {
            return _value;
        }

        public void set_Value(ref object Value)
        {
            _value = Value;
        }

        public void Remove()
        {
            _owner.Remove(this);
        }
    }
}
