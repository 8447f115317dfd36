/*
 * Thread-safe queue of profiles waiting to sync, in which each profile Name appears at most once.
 * Enqueue appends, EnqueueFront inserts or moves a profile to the head, and Dequeue and Peek read
 * from the head, all under one lock. ProfileAdded is raised only when a profile is newly inserted,
 * and only after the lock is released.
 */
using System;
using System.Collections.Generic;

namespace JalnoRex
{
    class SyncQueueManager
    {
        public event EventHandler ProfileAdded;

        public int Count
        {
            get 
            {
                lock (FLockObj)
                {
                    return ProfileQueue.Count;
                }
            }
        }

        LinkedList<ProfilEinstellung> FProfileQueue = new LinkedList<ProfilEinstellung>();
        /// <summary>
        /// Guards every access to FProfileQueue.
        /// </summary>
        object FLockObj = new object();
        LinkedList<ProfilEinstellung> ProfileQueue
        {
            get { return FProfileQueue; }
        }

        public SyncQueueManager()
        {
        }

		void OnProfilHinzugefuegt()
		{
			if (null != ProfileAdded)
				ProfileAdded(this, EventArgs.Empty);
		}
		
		/// <summary>
		/// Linear search by Name; callers hold FLockObj. A null profile is never found.
		/// </summary>
		LinkedListNode<ProfilEinstellung> Find(ProfilEinstellung AProfile)
		{
            if (null == AProfile)
                return null;

			for (LinkedListNode<ProfilEinstellung> i = ProfileQueue.First; null != i; i = i.Next)
			{
				if (i.Value.Name.Equals(AProfile.Name))
					return i;
			}
			return null;
		}

        /// <summary>
        /// A profile whose Name is already queued is ignored and keeps its position.
        /// </summary>
        public void Enqueue(ProfilEinstellung AProfile)
        {
            if (null != AProfile)
            {
                bool FAdded = false;
                LinkedListNode<ProfilEinstellung> p;
                lock (FLockObj)
                {
                    p = Find(AProfile);
                    if (null == p)
                    {
						FAdded = true;
                        p = new LinkedListNode<ProfilEinstellung>(AProfile);
                        ProfileQueue.AddLast(p);
                    }
                }
                // Raised outside the lock, so handlers may call back into the queue.
                if (FAdded)
                    OnProfilHinzugefuegt();
            }
        }

        /// <summary>
        /// A profile already queued is moved to the head without raising ProfileAdded.
        /// </summary>
        public void EnqueueFront(ProfilEinstellung AProfile)
        {
            if (null != AProfile)
            {
                bool FAdded = false;
                LinkedListNode<ProfilEinstellung> p;
                lock (FLockObj)
                {
                    p = Find(AProfile);
                    if (null == p)
                    {
						FAdded = true;
                        p = new LinkedListNode<ProfilEinstellung>(AProfile);
                    }
                    else
                    {
                        ProfileQueue.Remove(p);
                    }
                    ProfileQueue.AddFirst(p);
                }
                if (FAdded)
                    OnProfilHinzugefuegt();
            }
        }

        /// <summary>
        /// Returns null on an empty queue.
        /// </summary>
        public ProfilEinstellung Dequeue()
        {
            lock (FLockObj)
            {
                ProfilEinstellung FReturn = (null == ProfileQueue.First) ? null : ProfileQueue.First.Value;
                // Löschen des Eintrages auch dann, wenn der Wert null ist
                if (ProfileQueue.Count > 0)
                    ProfileQueue.RemoveFirst();
                return FReturn;
            }
        }

        public ProfilEinstellung Peek()
        {
            lock (FLockObj)
            {
                return (null == ProfileQueue.First) ? null : ProfileQueue.First.Value;
            }
        }

        public void Clear()
        {
            lock (FLockObj)
            {
                ProfileQueue.Clear();
            }
        }

        /// <summary>
        /// Removes by Name match; unknown or null profiles leave the queue unchanged.
        /// </summary>
        public void Remove(ProfilEinstellung Profil)
        {
            lock (FLockObj)
            {
                LinkedListNode<ProfilEinstellung> FNode = Find(Profil);
                if (null != FNode)
                    ProfileQueue.Remove(FNode);
            }
        }
    }
}
