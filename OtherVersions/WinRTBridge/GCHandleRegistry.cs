/*
 * Maps managed objects to 64-bit handles that native code can hold, and maps those handles back to
 * the objects. Objects sit in a static list of fixed-size blocks, and each block has 2048 object
 * slots beside a pinned array of per-slot reference counts whose address is handed out by block
 * id. A handle packs the block id and slot index into its low 32 bits and the object's identity
 * hash into its high 32 bits, and lookups and releases check that hash and a count of at least 1.
 * A slot is freed either by an explicit release or by a periodic sweep that frees slots whose
 * count stayed at 1 across two sweeps.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.WindowsRuntime;
using System.Threading;
using System.Runtime.CompilerServices;
using BridgeInterface;

namespace WinRTBridge
{
    internal sealed class GCHandleRegistry : Object, IGCHandledObjects
    {
        /// <summary>
        /// Set by each constructor call.
        /// </summary>
        static GCHandleRegistry _instance;

        /// <summary>
        /// The block list is static, so every constructed registry appends one more block to the
        /// shared list.
        /// </summary>
        public GCHandleRegistry()
        {
            _instance = this;
            lock (_blocks)
            {
                _blocks.Add(new Block());
            }
        }

        /// <summary>
        /// Gives the address of a block's pinned count array, so counts can be read or changed
        /// through a raw pointer. An out-of-range block id is logged before it is used as an index.
        /// </summary>
        public long GetPointerToReferences(int blockId)
        {
            lock (_blocks)
            {
                if (blockId >= _blocks.Count)
                    ExceptionReporter.LogException(new Exception("Requested in correct block " + blockId + ", max blocks " + _blocks.Count), null);
                return (long)_blocks[blockId].PtrToReferences;
            }
        }

        /// <summary>
        /// A handle of -1 stands for null and gives the type's default, so the bool, int and float
        /// wrappers below return false or 0 for it.
        /// </summary>
        T ConvertObject<T>(Int64 handle)
        {
            if(handle == -1)
                return default(T);

            return (T)GCHandleToObject(handle);
        }

        public bool ConvertObjectToBool(Int64 handle)
        {
            return ConvertObject<bool>(handle);
        }

        public Int32 ConvertObjectToInt32(Int64 handle)
        {
            return ConvertObject<Int32>(handle);
        }

        public Single ConvertObjectToSingle(Int64 handle)
        {
            return ConvertObject<Single>(handle);
        }

        /// <summary>
        /// Decodes a 64-bit handle into its parts, for example 0x0000002A_00001005 gives hash 42,
        /// local id 4101, block 2 and slot 5.
        /// </summary>
        internal struct ObjectDebugInfo
        {
            int _hashCode;
            long _localHandleId; // Useless, but nice for printing
            int _blockID;
            int _handleIdInBlock;

            internal int HashCode { get { return _hashCode; } }
            internal  long LocalHandleId { get { return _localHandleId;} }
            internal  int BlockID { get { return _blockID; } }
            internal  int HandleIdInBlock { get { return _handleIdInBlock; } }

            internal ObjectDebugInfo(long handleId)
            {
                _hashCode = (int)(handleId >> 32);
                _localHandleId = handleId & 0xFFFFFFFF;
                // The upper 21 bits of the low word are the block id, and the low 11 bits are the
                // slot.
                _blockID = (int)(_localHandleId >> 11);
                _handleIdInBlock = (int)(_localHandleId & 0x7FF);
            }

            public override string ToString()
            {
                return String.Format("(HashCode: {0} BlockID: {1} HandleIdInBlock: {2})", _hashCode, _blockID, _handleIdInBlock);
            }
        };

        /// <summary>
        /// Holds 2048 object slots and their counts, and locks itself while allocating or freeing.
        /// A count of 0 means the slot is free and 1 means only the registry's own reference
        /// remains. Higher counts mean the slot is held by retains or by outside increments.
        /// </summary>
        internal class Block
        {
            //
            // 11 bits index in the block, 21 bits the blockId
            // blockId 21 is 2 million, so any leaks like that should be detected in playmode before
            // anything like that occurs
            //
            public const int kMaxHandlesShift = 11;
            public const int kMaxHandlesPerBlock = 1 << kMaxHandlesShift;
            public const int kHandleMask = kMaxHandlesPerBlock - 1;

            public const int kObjectAllocateOnlyByGCHandledObjects = 1;

            /// <summary>
            /// Keeps the count array pinned for the block's lifetime, and the finalizer releases
            /// it.
            /// </summary>
            GCHandle _handleToReferences;

            int _freeHandlesCount = 0;
            /// <summary>
            /// The slot where the next free-slot search starts, which lets allocation skip
            /// rescanning used slots.
            /// </summary>
            int _cachedNextFreeHandle = 0;

            Object[] _handles = new object[kMaxHandlesPerBlock];
            int[] _handlesReferenceCount = new int[kMaxHandlesPerBlock];

            // We keep here handles for number of times they were marked as free. We really mark them as free
            // after the 2nd time we found them as free.
            // It prevents us from writing Thread.Sleep in certain places to give us few frames to let
            // the handle really go. 
            int[] _handlesPendingForDeletionFrameCount = new int[kMaxHandlesPerBlock];

            public Block()
            {
                // Pinning fixes the array's address, so the pointer from PtrToReferences stays
                // valid until the finalizer frees the handle.
                _handleToReferences = GCHandle.Alloc(_handlesReferenceCount, GCHandleType.Pinned);
                _freeHandlesCount = kMaxHandlesPerBlock;
                _cachedNextFreeHandle = 0;
            }

            ~Block()
            {
                _handleToReferences.Free();
            }

            public IntPtr PtrToReferences
            {
                get
                {
                    return _handleToReferences.AddrOfPinnedObject();
                }
            }

            /// <summary>
            /// Returns a slot index, or -1 when the block is full. The starting count is 1, or 2
            /// when retain is set, so a retained object survives sweeps until it is released.
            /// </summary>
            public int AllocateHandle(object o, bool retain)
            {
                lock (this)
                {
                    if (_freeHandlesCount == 0)
                        return -1;


                    // Walks forward from the cached index and wraps past 2047 back to 0. Because
                    // the free count is above 0, some slot is null and the walk stops there within
                    // 2048 steps.
                    for (int i = 0; i < kMaxHandlesPerBlock; ++i)
                    {
                        if (_handles[_cachedNextFreeHandle] != null)
                        {
                            _cachedNextFreeHandle = (_cachedNextFreeHandle + 1) % kMaxHandlesPerBlock; // hop to next cached handle
                        }
                        else
                            break;
                    }

                    int freeHandle = _cachedNextFreeHandle;

                    // A chosen slot that still holds an object or a count is logged as an error,
                    // but it is still overwritten.
                    if (_handles[freeHandle] != null || _handlesReferenceCount[freeHandle] >= 1)
                        ExceptionReporter.LogException(new Exception("GCHandledObjects::AllocateHandle failed to find free handle"), null);

                    _handles[freeHandle] = o;
                    _handlesReferenceCount[freeHandle] = 1 + (retain ? 1 : 0);
                    _handlesPendingForDeletionFrameCount[freeHandle] = 0;
                    _freeHandlesCount--;

                    return freeHandle;
                }
            }

            /// <summary>
            /// Drops one reference and then frees the slot if only the registry's reference is
            /// left. For example, a retained handle goes from count 2 to 1 and is freed at once,
            /// while a count of 3 only falls to 2.
            /// </summary>
            public void DecreaseRefCountAndFreeHandle(int handleId)
            {
                lock (this)
                {
                    Interlocked.Decrement(ref _handlesReferenceCount[handleId]);
                    FreeHandle(handleId);
                }
            }

            public void FreeHandle(int handleId)
            {
                lock (this)
                {
                    // Compare-exchange of 1 with 1 is an atomic read that leaves the value
                    // unchanged, so the slot is freed only when the count is exactly 1.
                    if (Interlocked.CompareExchange(ref _handlesReferenceCount[handleId], 1, 1) == 1)
                    {
                        if (_handles[handleId] != null)
                        {
                            Interlocked.Exchange(ref _handlesReferenceCount[handleId], 0);
                            _handles[handleId] = null;
                            _freeHandlesCount++;
                        }
                        else
                        {
                            ExceptionReporter.LogException(new Exception("Trying to free freed object."), null);
                        }
                    }
                }
            }

            /// <summary>
            /// Sweep over all slots, called through the registry's FreeHandles. A slot is freed
            /// only on the second consecutive sweep that sees its count at 1. If the count rises
            /// above 1 in between, the wait starts over.
            /// </summary>
            public void FreeHandles()
            {
                // A block with every slot free has nothing to sweep, so it returns without taking
                // the lock.
                if (_freeHandlesCount == kMaxHandlesPerBlock)
                    return;

                lock (this)
                {
                    for (int i = 0; i < kMaxHandlesPerBlock; ++i)
                    {
                        if (Interlocked.CompareExchange(ref _handlesReferenceCount[i], 1, 1) == 1)
                        {
                            // For example, the first sweep at count 1 sets this to 1 and frees
                            // nothing, and the second sets it to 2, which passes the check below.
                            _handlesPendingForDeletionFrameCount[i]++;

                            if (_handles[i] != null
                                && _handlesPendingForDeletionFrameCount[i] > 1
                                )
                            {
                                Interlocked.Exchange(ref _handlesReferenceCount[i], 0);
                                _handles[i] = null;
                                _freeHandlesCount++;
                            }
                        }
                        else
                        {
                            // Any count other than 1 resets the wait, so a slot that was held
                            // again must be seen twice more at 1 before it is freed.
                            _handlesPendingForDeletionFrameCount[i] = 0;
                        }
                    }
                }
            }

            public int FreeHandleCount
            {
                get
                {
                    return _freeHandlesCount;
                }
            }

            public object[] Handles
            {
                get
                {
                    return _handles;
                }
            }

            public int[] HandlesReferenceCount
            {
                get
                {
                    return _handlesReferenceCount;
                }
            }

            /// <summary>
            /// Logs when a count is negative, when more slots have a count of at least 1 than hold
            /// objects, or when the number of occupied slots differs from 2048 minus the free
            /// count.
            /// </summary>
            public void Validate()
            {
                int freeObjReferences = 0;
                int nonZeroRefCountButFreeObjects = 0;

                for (int i = 0; i < kMaxHandlesPerBlock; ++i)
                {
                    if (_handles[i] != null)
                        freeObjReferences++;

                    if(_handlesReferenceCount[i] < 0)
                        ExceptionReporter.LogException(new Exception("Impossible"), null);

                    if (_handlesReferenceCount[i] >= 1)
                        nonZeroRefCountButFreeObjects++;
                }

                if (nonZeroRefCountButFreeObjects > freeObjReferences)
                    ExceptionReporter.LogException(new Exception("Impossible"), null);

                if (freeObjReferences != kMaxHandlesPerBlock - _freeHandlesCount)
                    ExceptionReporter.LogException(new Exception("Impossible"), null);
            }
        }

        
        /// <summary>
        /// Shared by all registry instances and by the static handle functions, and locked around
        /// reads and changes.
        /// </summary>
        static List<Block> _blocks = new List<Block>();
        
        // Callback from C++
        public static Int64 ObjectToGCHandle([In] Object o) { return ObjectToGCHandle(o, false); }
        public static Int64 ObjectToGCHandleRetain([In] Object o) { return ObjectToGCHandle(o, true); }

        //
        // Thread safe
        //
        static Int64 ObjectToGCHandle(Object o, bool retain)
        {
            // A null object maps to handle -1, which lookups turn back into null.
            if (o == null)
                return -1;

            Block b;
            Int64 handleId;

            // This loop almosts always finds in first run cached handle
            lock (_blocks)
            {
                // Uses the first block that has a free slot. Only when every block is full is a
                // new block created, and it takes the next id, equal to the old block count.
                for (int i = 0; i < _blocks.Count; ++i)
                {
                    if (_blocks[i].FreeHandleCount > 0)
                    {
                        return GenerateHandleIdDbg(i, _blocks[i].AllocateHandle(o, retain), o);
                    }
                }

                // No free handle found? - add new block
                b = new Block();

                handleId = GenerateHandleIdDbg(_blocks.Count, b.AllocateHandle(o, retain), o);
                _blocks.Add(b);
                return handleId;
            }
        }

        /// <summary>
        /// Packs block id, slot and identity hash. For example, block 2 and slot 5 give (2 &lt;&lt;
        /// 11) | 5 = 4101 in the low word, and hash 42 fills the high word.
        /// </summary>
        static Int64 GenerateHandleIdDbg(int blockId, int objectHandleIdInBlock, Object o)
        {
            Int64 handleId = (blockId << Block.kMaxHandlesShift) | objectHandleIdInBlock;
            int hashCode = RuntimeHelpers.GetHashCode(o);
            handleId |= ((Int64)hashCode << 32);
            return handleId;
        }

        //
        // Thread safe
        // Called by C++ FreeGCHandledObject()
        //
        public static void FreeRetainedGCHandledObject([In] Int64 handleId)
        {
            // -1 is the null handle and has no slot to release.
            if (handleId == -1)
                return; // Nothing to free

            ObjectDebugInfo dbgInfo = new ObjectDebugInfo(handleId);

            Object o;

            lock (_blocks)
            {
                // The object is read before the release, so the check below compares the handle's
                // hash with the object still in the slot.
                o = _blocks[dbgInfo.BlockID].Handles[dbgInfo.HandleIdInBlock];
                ValidateObject(dbgInfo, o, "FreeGCHandledObject");
                _blocks[dbgInfo.BlockID].DecreaseRefCountAndFreeHandle(dbgInfo.HandleIdInBlock);
            }
        }

        //
        // Thread safe
        //
        public static Object GCHandleToObject([In] Int64 handleId)
        {
            // Only the block and slot select the object. The hash part is checked, not used for
            // lookup.
            if (handleId == -1)
                return null;

            ObjectDebugInfo dbgInfo = new ObjectDebugInfo(handleId);
            Object o;

            lock (_blocks)
            {
                o = _blocks[dbgInfo.BlockID].Handles[dbgInfo.HandleIdInBlock];
                ValidateObject(dbgInfo, o, "GCHandleToObject");
                return o;
            }
        }

        /// <summary>
        /// Logs, without throwing, when the slot's object has a different identity hash from the
        /// handle or its count is below 1. This catches handles to freed or reused slots. The log
        /// includes the decoded handle, the live object count, thread ids and a stack trace.
        /// </summary>
        private static void ValidateObject(ObjectDebugInfo dbgInfo, Object o, string message)
        {
            int referenceCount = _blocks[dbgInfo.BlockID].HandlesReferenceCount[dbgInfo.HandleIdInBlock];
            int hashCode = RuntimeHelpers.GetHashCode(o);

            if (dbgInfo.HashCode != hashCode || referenceCount < 1)
            {
                string errMessage = string.Format("Incorrect hashcode or refCount - ({0})", message);
                errMessage += string.Format("\nHash: expected {0} was {1}{2}, RefCount: {3}",
                                                hashCode, dbgInfo.HashCode, dbgInfo.ToString(), referenceCount);
                errMessage += string.Format("\n{0}, AllocatedObjectCount: {1}", dbgInfo.ToString(),
                                                    AllocatedObjectCountInternal);
                errMessage += string.Format("\nMainThreadId: {0}, ThisThreadId: {1}", InternalUtils.GetMainThreadId(),
                    Environment.CurrentManagedThreadId);
                errMessage += string.Format("\nStackTrace: {0}", InternalUtils.GetStackTrace());

                ExceptionReporter.LogException(new Exception(errMessage), null);
            }
        }

        /// <summary>
        /// Array handles made by ArrayToGCHandle point to a PinnedArrayWrapper, which this unwraps
        /// to the array. Handles of other types return their object unchanged.
        /// </summary>
        public static Object GCHandleToPinnedArrayObject([In] Int64 handleId)
        {
            if (handleId == -1)
                return null;

            Object o = GCHandleToObject(handleId);

            if (o is PinnedArrayWrapper)
                return ((PinnedArrayWrapper)o).ArrayObject;
            else
                return o;
        }

        /// <summary>
        /// The wrapper, not the array itself, goes into the registry, and the handle is made
        /// without a retain.
        /// </summary>
        public static Int64 ArrayToGCHandle([In] Object o)
        {
            if (o == null)
                return -1;

            return ObjectToGCHandle(new PinnedArrayWrapper(o));
        }

        public int BlockCount
        {
            get
            {
                lock (_blocks)
                {
                    return _blocks.Count;
                }
            }
        }

        /// <summary>
        /// Runs one sweep over all blocks, and slots that stay at count 1 across two such calls are
        /// freed.
        /// </summary>
        public void FreeHandles()
        {
            lock (_blocks)
            {
                foreach (var block in _blocks)
                {
                    block.FreeHandles();
                }
            }
        }

        /// <summary>
        /// Counts occupied slots as 2048 minus each block's free count, summed over all blocks.
        /// </summary>
        public static int AllocatedObjectCountInternal
        {
            get
            {
                int allocatedHandleCount = 0;
                lock (_blocks)
                {
                    for (int i = 0; i < _blocks.Count; ++i)
                    {
                        allocatedHandleCount += (Block.kMaxHandlesPerBlock - _blocks[i].FreeHandleCount);
                    }
                }

                return allocatedHandleCount;
            }
        }

        public int AllocatedObjectCount
        {
            get { return AllocatedObjectCountInternal; }
        }

        public void ValidateBlocks()
        {
            lock (_blocks)
            {
                for (int i = 0; i < _blocks.Count; ++i)
                {
                    _blocks[i].Validate();
                }
            }
        }

        /// <summary>
        /// Compares an outside view of a handle with the registry's own state. It checks the
        /// decoded block id and slot, the current count, the count array's address truncated to 32
        /// bits, and the slot object's identity hash. The first mismatch is thrown and then caught
        /// and logged.
        /// </summary>
        public void ValidateObject(Int64 handleId, int blockId, int handleIdInBlock, int referenceCount, int ptrToReferences)
        {
            try
            {
                ObjectDebugInfo dbgInfo = new ObjectDebugInfo(handleId);

                if (dbgInfo.BlockID != blockId)
                {
                    throw new Exception("ValidateObject: blockId");
                }

                if (dbgInfo.HandleIdInBlock != handleIdInBlock)
                {
                    throw new Exception("ValidateObject: handleIdInBlock");
                }

                Block block;
                lock (_blocks)
                {
                    block = _blocks[blockId];
                }

                int actualReferenceCount = block.HandlesReferenceCount[handleIdInBlock];
                if (referenceCount != actualReferenceCount)
                {
                    throw new Exception("ValidateObject: referenceCount");
                }

                if (ptrToReferences != (int)block.PtrToReferences)
                {
                    throw new Exception("ValidateObject: ptrToReferences");
                }

                Object o = block.Handles[handleIdInBlock];
                if (dbgInfo.HashCode != RuntimeHelpers.GetHashCode(o))
                {
                    throw new Exception("ValidateObject: Incorrect hashcode");
                }
            }
            catch (Exception e)
            {
                ExceptionReporter.LogException(e, null);
            }
        }

        /// <summary>
        /// Resets the registry to one empty block, after an optional check for live objects.
        /// Failures are logged, not thrown.
        /// </summary>
        public void FreeAllBlocks(bool checkForLeaks)
        {
            try
            {
                // A single sweep frees only slots that an earlier sweep had already seen at count
                // 1, so other slots at count 1 still count as allocated in the check below.
                FreeHandles();

                if (checkForLeaks)
                {
                    int allocatedObjectHandleCount = AllocatedObjectCount;
                    if (allocatedObjectHandleCount > 0)
                        throw new Exception("There were still " + allocatedObjectHandleCount + " allocated objects.");
                }

                // Dropping the old blocks leaves their pinned count arrays to be released by each
                // block's finalizer.
                lock (_blocks)
                {
                    _blocks.Clear();
                    _blocks.Add(new Block());
                }
            }
            catch (Exception e)
            {
                ExceptionReporter.LogException(e, null);
            }
        }
    }
}
