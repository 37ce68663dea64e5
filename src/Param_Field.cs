/*
 * Holds one received field of a device by field and device number, with a flag marking a value set
 * but not yet read.
 */
using System;

namespace AlvoVik
{
    public class Param_Field
    {
        readonly int _id;
        string _val;
        readonly int _devID;
        bool _dirty;

        /// <summary>
        /// Reading Value clears the dirty flag, so even a comparison consumes it.
        /// </summary>
        public string Value
        { get { _dirty = false; return _val; } set { _val = value; _dirty = true; } }
        public int ID { get { return _id; } }
        public int DevID { get { return _devID; } }
        public bool Dirty { get { return _dirty; } }

        public void Invalidate() { _dirty = false; }
        
        public Param_Field(int devid, int fid, String fval)
        { _id = fid; _val = fval; _dirty = true; _devID = devid;  
    
    }
    }

    
}
