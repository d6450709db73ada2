/*
 * Gives managed objects 64-bit handles that native code can hold. Each object goes into a slot of
 * a fixed 2048-slot block, and the blocks sit in a static list guarded by a lock. A handle packs
 * the block index and slot into its low 32 bits and the object's identity hash into its high 32
 * bits, so each lookup can check that the slot still holds the same object; -1 stands for null.
 * Each slot has a reference count in a pinned int array whose address native code can fetch. Plain
 * handles start at count 1 and are reclaimed by the FreeHandles sweep; retained ones start at 2
 * and are released through FreeRetainedGCHandledObject.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Threading;

using UnityEngine;
using BridgeInterface;
using Windows.Foundation.Metadata;

namespace WinRTBridge
{
    [Windows.Foundation.Metadata.MarshalingBehavior(Windows.Foundation.Metadata.MarshalingType.Agile)]
    [Windows.Foundation.Metadata.Threading(Windows.Foundation.Metadata.ThreadingModel.Both)]
    [Windows.Foundation.Metadata.Version(16777216U)]
    [Windows.Foundation.Metadata.Activatable(16777216U)]
    [Windows.Foundation.Metadata.Static(typeof(IGCHandledObjectsStatic), 16777216U)]
    internal sealed class GCHandledObjectStore : IGCHandledObjects
    {
        private static GCHandledObjectStore _instance;

        /// <summary>
        /// Each construction records itself as _instance and appends one more empty block to the
        /// shared static list.
        /// </summary>
        public GCHandledObjectStore()
        {
            _instance = this;
            lock (_blocks)
            {
                _blocks.Add(new Block());
            }
        }
        
        /// <summary>
        /// Returns the address of the block's pinned reference-count array, one int per slot, as a
        /// 64-bit integer.
        /// </summary>
        public long GetPointerToReferences(int blockId) 
        {
            lock (_blocks)
            {
                if (blockId >= _blocks.Count)
                    ExceptionBridge.LogException(new Exception("Requested in correct block " + blockId + ", max blocks " + _blocks.Count));
                return _blocks[blockId].PtrToReferences.ToInt64();
            }
        }

        /// <summary>
        /// The -1 null handle gives the type's default: false, 0, 0.0 or null. A stored object of
        /// another type makes the cast throw.
        /// </summary>
        private T ConvertObject<T>(long handle)
        {
            if (handle == -1) return default(T);
            return (T)GCHandleToObject(handle);
        }

        public bool ConvertObjectToBool(long handle)
        {
            return ConvertObject<bool>(handle);
        }

        public int ConvertObjectToInt32(long handle)
        {
            return ConvertObject<int>(handle);
        }

        public float ConvertObjectToSingle(long handle)
        {
            return ConvertObject<float>(handle);
        }

        public double ConvertObjectToDouble(long handle)
        {
            return ConvertObject<double>(handle);
        }

        public string ConvertObjectToString(long handle)
        {
            return ConvertObject<string>(handle);
        }


        /// <summary>
        /// Example: block 2, slot 5 gives 2 &lt;&lt; 11 | 5 = 4101 in the low 32 bits, with the
        /// identity hash shifted into the high 32 bits. A slot is at most 2047, so it fits the 11
        /// bits that ObjectDebugInfo masks with 0x7FF.
        /// </summary>
        static private long GenerateHandleIdDbg(int blockId, int objectHandleIdInBlock, object o)
        {
            long retVal = blockId << 11 | objectHandleIdInBlock;
            const bool storeHashCodeOnHandle = true;
            if (storeHashCodeOnHandle)
            {
                int hashCode = RuntimeHelpers.GetHashCode(o);
                retVal |= (((long)hashCode) << 32);
            }
            return retVal;
        }

        static public long ObjectToGCHandle([In] object o)
        {
            return ObjectToGCHandle(o, retain: false);
        }

        static public long ObjectToGCHandleRetain([In] object o)
        {
            return ObjectToGCHandle(o, retain: true);
        }

        /// <summary>
        /// Uses the first block with a free slot, scanning from block 0. When all blocks are full,
        /// a new block is created, its first slot used, and it is appended, so its index equals the
        /// old block count. Every call takes a new slot, even for an object that already holds one.
        /// </summary>
        static private long ObjectToGCHandle(object o, bool retain) 
        {            
            if (o == null) return -1;
            lock (_blocks)
            {
                for (int blockId = 0; blockId < _blocks.Count; ++blockId)
                {
                    if (_blocks[blockId].FreeHandleCount > 0)
                    {
                        return GenerateHandleIdDbg(blockId, _blocks[blockId].AllocateHandle(o, retain), o);
                    }
                }
                Block block = new Block();
                long handleIdDbg = GenerateHandleIdDbg(_blocks.Count, block.AllocateHandle(o, retain), o);
                _blocks.Add(block);
                return handleIdDbg;
            }
        }

        /// <summary>
        /// Removes the extra reference a retained handle holds, then frees the slot through
        /// FreeHandle. A validation mismatch is only logged, and the free still goes ahead.
        /// </summary>
        static public void FreeRetainedGCHandledObject([In] long handleId)
        {
            if (handleId == -1) return;
            ObjectDebugInfo debugInfo = new ObjectDebugInfo(handleId);

            lock (_blocks)
            {
                object o = _blocks[debugInfo.BlockID].Handles[debugInfo.HandleIdInBlock];
                ValidateObject(debugInfo, o, "FreeGCHandledObject");

                _blocks[debugInfo.BlockID].DecreaseRefCountAndFreeHandle(debugInfo.HandleIdInBlock);
            }
        }

        /// <summary>
        /// For a handle whose slot was freed or reused, ValidateObject logs the mismatch, but the
        /// slot's current content is still returned, whether null or another object.
        /// </summary>
        static public object GCHandleToObject([In] long handleId)
        {
            if (handleId == -1) return null;

            ObjectDebugInfo debugInfo = new ObjectDebugInfo(handleId);
            object o;
            lock (_blocks)
            {
                o = _blocks[debugInfo.BlockID].Handles[debugInfo.HandleIdInBlock];
                ValidateObject(debugInfo, o, "GCHandleToObject");
            }
            return o;
        }

        /// <summary>
        /// The stored hash must equal the object's identity hash, and the slot's count must be at
        /// least 1. A freed slot holds null, whose hash is 0, so any handle with a nonzero stored
        /// hash fails here. Failures are logged, not thrown.
        /// </summary>
        static private void ValidateObject(ObjectDebugInfo dbgInfo, object o, string message)
        {
            int referenceCount = _blocks[dbgInfo.BlockID].HandlesReferenceCount[dbgInfo.HandleIdInBlock];
            int hashCode = RuntimeHelpers.GetHashCode(o);

            if (dbgInfo.HashCode != hashCode || referenceCount < 1)
            {
                string errorMsg = string.Format("Incorrect hashcode or refCount - ({0})", message);
                errorMsg += string.Format("\nHash: expected {0} was {1}{2}, RefCount: {3}", hashCode, dbgInfo.HashCode, dbgInfo.ToString(), referenceCount);
                errorMsg += string.Format("\n{0}, AllocatedObjectCount: {1}", dbgInfo.ToString(), AllocatedObjectCountInternal);
                errorMsg += string.Format("\nMainThreadId: {0}, ThisThreadId: {1}", InternalUtils.GetMainThreadId(), Environment.CurrentManagedThreadId);
                errorMsg += string.Format("\nStackTrace: {0}", InternalUtils.GetStackTrace());
                ExceptionBridge.LogException(new Exception(errorMsg));
            }
        }

        /// <summary>
        /// Unwraps arrays stored through ArrayToGCHandle and returns any other object unchanged.
        /// </summary>
        static public object GCHandleToPinnedArrayObject([In] long handleId)
        {
            if (handleId == -1) return null;
            object o = GCHandleToObject(handleId);
            if (o is PinnedArray) return ((PinnedArray)o).ArrayObject;
            return o;
        }

        /// <summary>
        /// Arrays are stored wrapped in a PinnedArray, which is the form ArrayAccessor casts to
        /// when it resolves array handles.
        /// </summary>
        static public long ArrayToGCHandle([In] object o)
        {
            if (o == null) return -1;
            return ObjectToGCHandle(new PinnedArray(o));
        }

        #region GC_HANDLE_DEBUG_TOOLS
        public int BlockCount { get { lock (_blocks) { return _blocks.Count; } } }

        public void FreeHandles()
        {
            lock (_blocks)
            {
                foreach (Block block in _blocks)
                {
                    block.FreeHandles();
                }
            }
        }

        /// <summary>
        /// Decodes a handle. Example: 4101 with 77 in the high half gives HashCode 77, BlockID 4101
        /// &gt;&gt; 11 = 2 and HandleIdInBlock 4101 &amp; 0x7FF = 5.
        /// </summary>
        internal struct ObjectDebugInfo
        {
            private int _hashCode;
            private long _localHandleId;
            private int _blockID;
            private int _handleIdInBlock;

            internal int HashCode { get { return _hashCode;  } }
            internal long LocalHandleId { get { return _localHandleId; } }
            internal int BlockID { get { return _blockID; } }
            internal int HandleIdInBlock { get { return _handleIdInBlock; } }
            
            internal ObjectDebugInfo(long handleId)
            {
                _hashCode = (int)(handleId >> 32);
                _localHandleId = handleId & 0xFFFFFFFF;
                _blockID = (int)(_localHandleId >> 11);
                _handleIdInBlock = (int)(_localHandleId & 0x7FF);
            }

            public override string ToString()
            {
                return string.Format("(HashCode: {0} BlockID: {1} HandleIdInBlock: {2})", _hashCode, _blockID, _handleIdInBlock);
            }
        }

        /// <summary>
        /// Holds 2048 slots in parallel arrays: the object, its reference count, and how many
        /// consecutive sweeps have found it at count 1. A free slot holds null with count 0.
        /// </summary>
        internal class Block
        {
            public const int kMaxHandlesShift = 11;
            public const int kMaxHandlesPerBlock = 1 << kMaxHandlesShift;            
            public const int kHandleMask = kMaxHandlesPerBlock - 1;
            public const int kObjectAllocateOnlyByGCHandledObjects = 1;

            public Block()
            {
                // Field initializers run before this body, so the reference-count array already
                // exists when it is pinned. It stays pinned until the finalizer frees the pin.
                _handleToReferences = GCHandle.Alloc(_handlesReferenceCount, GCHandleType.Pinned);
                _freeHandlesCount = kMaxHandlesPerBlock;
                _cachedNextFreeHandle = 0;
            }

            ~Block()
            {
                _handleToReferences.Free();
            }

            public IntPtr PtrToReferences { get { return _handleToReferences.AddrOfPinnedObject(); } }

            public int AllocateHandle(object o, bool retain)
            {
                lock (this)
                {
                    if (_freeHandlesCount == 0) return -1;

                    // Scans forward from the cursor, wrapping around, for at most 2048 steps until
                    // it finds a null slot. The cursor is left on the slot that is returned.
                    for (int i = 0; i < kMaxHandlesPerBlock && _handles[_cachedNextFreeHandle] != null; ++i)
                    {
                        _cachedNextFreeHandle = (_cachedNextFreeHandle + 1) % kMaxHandlesPerBlock;
                    }
                    int freeHandleId = _cachedNextFreeHandle;

                    if (_handles[freeHandleId] != null || _handlesReferenceCount[freeHandleId] >= 1)
                        ExceptionBridge.LogException(new Exception("GCHandledObjects::AllocateHandle failed to find free handle"));

                    _handles[freeHandleId] = o;
                    // Count 1 marks a plain handle and 2 a retained one, which the sweep leaves
                    // alone until it drops back to 1.
                    _handlesReferenceCount[freeHandleId] = 1 + (retain ? 1 : 0);
                    _handlesPendingForDeletionFrameCount[freeHandleId] = 0;
                    _freeHandlesCount--;                    
                    return freeHandleId;
                }
            }

            public void DecreaseRefCountAndFreeHandle(int handleId)
            {
                lock (this)
                {
                    Interlocked.Decrement(ref _handlesReferenceCount[handleId]);
                    FreeHandle(handleId);
                }
            }

            //Thread-safe, while there is single writer in form of "FreeHandles", which is called from the main thread.
            //This function is intentionally left incompliant to the rule that refCount must be 0 when releasing a handle.
            //Script code might choose to release the object as soon as he is done with it and it's better to free up the
            //resources even if .net side is still holding object alive.
            public void FreeHandle(int handleId)
            {
                lock (this)
                {
                    // CompareExchange with 1 and 1 reads the count atomically without changing it.
                    // The slot is cleared only when its count is exactly 1; counts of 2 or more
                    // are left alone.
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
                            ExceptionBridge.LogException(new Exception("Trying to free freed object."));
                        }
                    }
                }
            }

            public void FreeHandles()
            {
                // Returns early for a block with no occupied slots, without taking its lock.
                if (_freeHandlesCount == kMaxHandlesPerBlock) return;
                lock (this)
                {
                    for (int i = 0; i < kMaxHandlesPerBlock; ++i)
                    {
                        // A slot is cleared on the second consecutive sweep that finds its count
                        // at exactly 1, so a new plain handle survives at least one sweep. Any
                        // other count resets the slot's sweep counter to 0.
                        if (Interlocked.CompareExchange(ref _handlesReferenceCount[i], 1, 1) == 1)
                        {
                            _handlesPendingForDeletionFrameCount[i] += 1;
                            if (_handles[i] != null && _handlesPendingForDeletionFrameCount[i] > 1)
                            {
                                Interlocked.Exchange(ref _handlesReferenceCount[i], 0);
                                _handles[i] = null;
                                _freeHandlesCount++;
                            }
                        }
                        else
                        {
                            _handlesPendingForDeletionFrameCount[i] = 0;
                        }
                    }
                }
            }

            public int FreeHandleCount { get { return _freeHandlesCount; } }

            public object[] Handles { get { return _handles; } }

            public int[] HandlesReferenceCount { get { return _handlesReferenceCount; } }

            /// <summary>
            /// Checks three things: no count is negative, no more slots are counted than are
            /// occupied, and occupied slots equal 2048 minus the free count. Each failure is
            /// logged.
            /// </summary>
            public void Validate()
            {
                int handleCount = 0;
                int refHandleCount = 0;
                for (int i = 0; i < kMaxHandlesPerBlock; ++i)
                {
                    if (_handles[i] != null) handleCount++;
                    if (_handlesReferenceCount[i] < 0)
                        ExceptionBridge.LogException(new Exception("Impossible"));
                    if (_handlesReferenceCount[i] >= 1) ++refHandleCount;
                }
                if (refHandleCount > handleCount)
                    ExceptionBridge.LogException(new Exception("Impossible"));
                if (handleCount != kMaxHandlesPerBlock - _freeHandlesCount)
                    ExceptionBridge.LogException(new Exception("Impossible"));
            }

            private GCHandle _handleToReferences;
            private object[] _handles = new object[kMaxHandlesPerBlock];
            private int[] _handlesReferenceCount = new int[kMaxHandlesPerBlock];
            private int[] _handlesPendingForDeletionFrameCount = new int[kMaxHandlesPerBlock];
            private int _freeHandlesCount;
            private int _cachedNextFreeHandle;
        }

        /// <summary>
        /// Sums occupied slots across all blocks, counting 2048 minus each block's free count.
        /// </summary>
        static public int AllocatedObjectCountInternal
        {
            get
            {
                int allocatedOjectCount = 0;
                lock (_blocks)
                {
                    for (var i = 0; i < _blocks.Count; ++i)
                    {
                        allocatedOjectCount += Block.kMaxHandlesPerBlock - _blocks[i].FreeHandleCount;
                    }
                }
                return allocatedOjectCount;
            }
        }

        public int AllocatedObjectCount { get { return AllocatedObjectCountInternal; }  }

        static List<Block> _blocks = new List<Block>();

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
        /// Compares native code's view of a handle (block, slot, reference count and 32-bit array
        /// address) with the managed state. The first mismatch is thrown into the catch and logged,
        /// so later checks are skipped.
        /// </summary>
        public void ValidateObject(long handleId, int blockId, int handleIdInBlock, int referenceCount, int ptrToReferences)
        {
            try
            {
                ObjectDebugInfo referencedObjectDebugInfo = new ObjectDebugInfo(handleId);
                if (referencedObjectDebugInfo.BlockID != blockId)
                {
                    throw new Exception("ValidateObject: blockId");
                }
                if (referencedObjectDebugInfo.HandleIdInBlock != handleIdInBlock)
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
                object actualObject = block.Handles[handleIdInBlock];
                if (referencedObjectDebugInfo.HashCode != RuntimeHelpers.GetHashCode(actualObject))
                {
                    throw new Exception("ValidateObject: Incorrect hashcode");
                }
            }
            catch (Exception ex)
            {
                ExceptionBridge.LogException(ex);
            }
        }

        /// <summary>
        /// One sweep clears only slots an earlier sweep already found at count 1, so fresh plain
        /// handles still count as allocated in the leak check. A detected leak throws into the
        /// catch, which logs it and skips the reset to a single empty block.
        /// </summary>
        public void FreeAllBlocks(bool checkForLeaks)
        {
            try
            {
                FreeHandles();

                if (checkForLeaks)
                {
                    int allocatedObjectCount = AllocatedObjectCount;
                    if (allocatedObjectCount > 0)
                        throw new Exception("There were still " + allocatedObjectCount + " allocated objects.");
                }
                lock (_blocks)
                {
                    _blocks.Clear();
                    _blocks.Add(new Block());
                }
            }
            catch (Exception ex)
            {
                ExceptionBridge.LogException(ex);
            }
        }
        #endregion
    }
}
