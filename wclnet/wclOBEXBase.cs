/*
 * Wraps COM objects that describe file system entries: a set of permission flags, a single entry
 * with name, type, size and permissions, and a list of entries. Each wrapper holds one COM
 * reference. The internal constructor wraps an object that already exists, so changes go to that
 * object, while the public constructor creates a new one. Enum values cross over by casting, so
 * each .NET enum member must have the same number as its COM counterpart.
 */
using System;
using System.Collections.Generic;
using WCLX;

namespace wclnet
{
    public class wclFileSystemObjectPermissions
    {
        internal WCLX.wclFileSystemObjectPermissionsx FPermissions;

        ~wclFileSystemObjectPermissions()
        {
            FPermissions = null;
        }

        internal wclFileSystemObjectPermissions(WCLX.wclFileSystemObjectPermissionsx Permissions)
        {
            FPermissions = Permissions;
        }

        public wclFileSystemObjectPermissions()
        {
            FPermissions = new WCLX.wclFileSystemObjectPermissionsxClass();
        }

        public void Add(wclFileSystemObjectPermission Permission)
        {
            // The permission is converted by its numeric value; Contains and Remove do the same.
            FPermissions.Add((WCLX.wclFileSystemObjectPermissionx)Permission);
        }

        public Boolean Contains(wclFileSystemObjectPermission Permission)
        {
            return FPermissions.Contains((WCLX.wclFileSystemObjectPermissionx)Permission);
        }

        public void Clear()
        {
            FPermissions.Clear();
        }

        public void Remove(wclFileSystemObjectPermission Permission)
        {
            FPermissions.Remove((WCLX.wclFileSystemObjectPermissionx)Permission);
        }
    }

    public class wclFileSystemObject
    {
        internal WCLX.wclFileSystemObjectx FObject;

        ~wclFileSystemObject()
        {
            FObject = null;
        }

        internal wclFileSystemObject(WCLX.wclFileSystemObjectx Object)
        {
            FObject = Object;
        }

        public wclFileSystemObject()
        {
            FObject = new WCLX.wclFileSystemObjectxClass();
        }

        public void Assign(wclFileSystemObject Object)
        {
            // Hands the other wrapper's COM object to Assign_; passing null throws
            // NullReferenceException before the COM call.
            FObject.Assign_(Object.FObject);
        }

        public String Name
        {
            get
            {
                return FObject.Name;
            }
            set
            {
                FObject.Name = value;
            }
        }

        public wclFileSystemObjectType ObjectType
        {
            get
            {
                return (wclFileSystemObjectType)FObject.ObjectType;
            }
            set
            {
                FObject.ObjectType = (WCLX.wclFileSystemObjectTypex)value;
            }
        }

        public wclFileSystemObjectPermissions Permissions
        {
            get
            {
                // Each read builds a new wrapper around the object FObject.Permissions returns, so
                // Add or Remove on it act on that COM object.
                return new wclFileSystemObjectPermissions(FObject.Permissions);
            }
        }

        public UInt32 Size
        {
            get
            {
                // Size is an int on the COM side and both casts are unchecked, so 3000000000 is
                // stored as -1294967296 and read back as 3000000000.
                return (uint)FObject.Size;
            }
            set
            {
                FObject.Size = (int)value;
            }
        }
    }

    public class wclFileSystemObjects
    {
        internal WCLX.wclFileSystemObjectsx FObjects;

        ~wclFileSystemObjects()
        {
            FObjects = null;
        }

        internal wclFileSystemObjects(WCLX.wclFileSystemObjectsx Objects)
        {
            FObjects = Objects;
        }

        public wclFileSystemObjects()
        {
            FObjects = new WCLX.wclFileSystemObjectsxClass();
        }

        public int Add(wclFileSystemObject Object)
        {
            return FObjects.Add(Object.FObject);
        }

        public void Assign(wclFileSystemObjects Objects)
        {
            FObjects.Assign_(Objects.FObjects);
        }

        public void Clear()
        {
            FObjects.Clear();
        }

        public void Delete(int Index)
        {
            FObjects.Delete(Index);
        }

        public int Count { get { return FObjects.Count; } }
        /// <summary>
        /// Each access wraps the COM item in a new wclFileSystemObject, so two reads of one index
        /// give distinct wrappers around what get_Items returns.
        /// </summary>
        public wclFileSystemObject this[int Index] { get { return new wclFileSystemObject(FObjects.get_Items(Index)); } }
    }
}
