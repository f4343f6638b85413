/*
 * Wraps native volume and path records and a managed Windows path string. VolumeHandle and
 * PathHandle each own one record: they read the object pointer from its first field, and they free
 * the record on Dispose or in their finalizer. DBVolumeWrapper and DBPathWrapper each make a
 * record through NativeBridge.Make, and on Dispose they reset the handle before freeing it. OSPath
 * holds only a string. DBPathWrapper keeps the OSPath it was built with in a managed property, and
 * that property is not passed to the native path here.
 */
using System;

namespace DBCoreWinWrapper
{
    public sealed partial class VolumeHandle : IDisposable
    {
        /// <summary>
        /// Record whose first field points to a dbcore.DBVolume; set to null once freed.
        /// </summary>
        private unsafe std.Record28* pPtr;

        /// <summary>
        /// The handle takes ownership of the record and frees it itself.
        /// </summary>
        internal unsafe VolumeHandle(std.Record28* record)
        {
            pPtr = record;
        }

        ~VolumeHandle()
        {
            Dispose(false);
        }

        /// <summary>
        /// Frees this record; the object goes when its last record lets go.
        /// </summary>
        private unsafe void DestroyNative()
        {
            NativeBridge.DeleteShared(pPtr);
            pPtr = null;
        }

        private void FinalizeNative() => DestroyNative();

        public unsafe dbcore.DBVolume* op_MemberSelection()
        {
            // KeepAlive after the read keeps the finalizer from freeing the record while it is
            // read.
            dbcore.DBVolume* result = *(dbcore.DBVolume**)pPtr;
            GC.KeepAlive(this);
            return result;
        }

        private void Dispose(bool disposing)
        {
            if (disposing)
            {
                DestroyNative();
            }
            else
            {
                FinalizeNative();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        public unsafe std.Record28* GetPointer() => pPtr;

        public unsafe void reset()
        {
            NativeBridge.ResetVolume(pPtr);
            GC.KeepAlive(this);
        }
    }

    /* Very simple implementation of a volume wrapper */
    public class DBVolumeWrapper : IDisposable
    {
        /// <summary>
        /// Other code in the assembly reads this field to reach the native volume.
        /// </summary>
        internal readonly VolumeHandle volume;

        public unsafe DBVolumeWrapper()
        {
            volume = new VolumeHandle((std.Record28*)NativeBridge.Make());
        }

        void ReleaseVolume()
        {
            volume.reset();
        }

        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    // The finally block frees the record even if ReleaseVolume throws.
                    ReleaseVolume();
                }
                finally
                {
                    volume.Dispose();
                }
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }

    public class OSPath : IDisposable
    {
        /// <summary>
        /// Holds the path as given; it may be null.
        /// </summary>
        string _windowsPath = null;

        public string WinPath => _windowsPath;

        /// <summary>
        /// Returns null when the path is null, and an empty string when the path ends in a
        /// separator. A backslash separates on every system, as the path is a Windows one.
        /// </summary>
        public string GetFileName()
        {
            // Backslashes become the platform separator first, so "C:\photos\a.jpg" gives "a.jpg"
            // on any system. On Windows the separator is already a backslash, so nothing changes.
            return System.IO.Path.GetFileName(_windowsPath?.Replace('\\', System.IO.Path.DirectorySeparatorChar));
        }
        public OSPath(string path)
        {
            _windowsPath = path;
        }

        /// <summary>
        /// OSPath owns no native record, so there is nothing to free here.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }

    public sealed partial class PathHandle : IDisposable
    {
        /// <summary>
        /// Record whose first field points to a dbcore.DBPath; set to null once freed.
        /// </summary>
        private unsafe std.Record14* pPtr;

        internal unsafe PathHandle(std.Record14* record)
        {
            pPtr = record;
        }

        ~PathHandle()
        {
            Dispose(false);
        }

        /// <summary>
        /// Frees this record; the object goes when its last record lets go.
        /// </summary>
        private unsafe void DestroyNative()
        {
            NativeBridge.DeleteShared(pPtr);
            pPtr = null;
        }

        private void FinalizeNative() => DestroyNative();

        public unsafe dbcore.DBPath* op_MemberSelection()
        {
            // The path object is read from the record's first field. KeepAlive keeps the record
            // from being finalized during the read.
            dbcore.DBPath* result = *(dbcore.DBPath**)pPtr;
            GC.KeepAlive(this);
            return result;
        }

        private void Dispose(bool disposing)
        {
            if (disposing)
            {
                DestroyNative();
            }
            else
            {
                FinalizeNative();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        public unsafe std.Record14* GetPointer() => pPtr;

        public unsafe void reset()
        {
            NativeBridge.ResetPath(pPtr);
            GC.KeepAlive(this);
        }
    }

    public class DBPathWrapper : IDisposable
    {
        /// <summary>
        /// DBImageSelectWrapper.Path reads this field and passes its record to the native query.
        /// </summary>
        internal readonly PathHandle path;

        public unsafe DBPathWrapper(OSPath osPath)
        {
            // The handle owns the new record from here on.
            path = new PathHandle((std.Record14*)NativeBridge.Make());
            // The OSPath is stored only here; it is not disposed by this wrapper.
            Path = osPath;
        }

        DBVolumeWrapper _volume = null;
        OSPath _osPath = null;

        public OSPath Path
        {
            get => _osPath;
            // The setter is private, so only the constructor and ReleasePath change the path.
            private set => _osPath = value;
        }
    
        void ReleasePath()
        {
            // Resets the native path first, then drops the managed OSPath without disposing it.
            path.reset();

            /* reset managed instances */
            Path = null;
            _osPath = null;
        }

        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    // The finally block frees the record even if ReleasePath throws.
                    ReleasePath();
                }
                finally
                {
                    path.Dispose();
                }
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
