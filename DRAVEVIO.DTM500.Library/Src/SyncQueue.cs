/*
 * Wraps a List<T> so that adding, removing, clearing and counting each run under one shared lock
 * object. GetLock returns that same lock, so a caller can hold it across several steps. One such
 * use is reading through setvalue, which returns the inner list itself without taking the lock.
 */
using System.Collections.Generic;

namespace DRAVEVIO.DTM500.Library.Src
{
    public class SyncQueue<T>
    {
        System.Collections.Generic.List<T> objQueue;
        private object m_lock = new object();

        public SyncQueue()
        {
            objQueue = new List<T>();
        }

        public void Add(T obj)
        {
            lock (m_lock)
            {
                objQueue.Add(obj);
            }
        }

        
        public void RemoveAt(int indx)
        {
            lock (m_lock)
            {
                // On an empty list the call does nothing instead of throwing, but on a non-empty
                // list an out-of-range index still throws.
                if (objQueue.Count > 0)
                {
                    objQueue.RemoveAt(indx);
                }
            }
        }

        public void Remove(T obj)
        {
            lock (m_lock)
            {
                if (objQueue.Count > 0)
                {
                    objQueue.Remove(obj);
                }
            }
        }

        public void Clear()
        {
            lock (m_lock)
            {
                objQueue.Clear();
            }
        }


        public int Count
        {
            get
            {
                int ret;
                lock (m_lock)
                {
                    ret = objQueue.Count;
                }
                return ret;
            }
        }

        public object GetLock()
        {
            return m_lock;
        }

        public List<T> setvalue
        {
            get { return objQueue; }
        } 

    }
}
