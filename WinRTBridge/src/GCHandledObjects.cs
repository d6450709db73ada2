/*
 * Maps managed objects to 64-bit handles that native code can hold, and keeps the objects alive in
 * a table of fixed-size blocks. ObjectToGCHandle takes the first block with a free slot, or
 * appends a new block, and encodes the block id, the slot and the object's identity hash into the
 * handle. GCHandleToObject and FreeGCHandledObject decode the same layout. Each block keeps a
 * pinned array of per-slot reference counts whose address is handed out, and FreeHandles sweeps
 * slots whose count has returned to 1. The block list is static, guarded by locks on the list and
 * on each block.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Threading;
using Windows.Foundation.Metadata;

namespace WinRTBridge
{
    sealed class GCHandledObjects : BridgeInterface.IGCHandledObjects
    {
        static GCHandledObjects _instance;

        /// <summary>
        /// Each construction records itself as the instance and appends one more empty block to the
        /// shared list.
        /// </summary>
        public GCHandledObjects() {
            _instance = this;
            lock (_blocks)
                _blocks.Add(new Block());
        }

        /// <summary>
        /// Returns the address of the block's pinned reference-count array. An out-of-range id is
        /// reported through ExceptionBridge before the index is read.
        /// </summary>
        public long GetPointerToReferences(int blockId) {
            lock (_blocks) {
                if (!(blockId < _blocks.Count))
                    ExceptionBridge.HandleException(new Exception("Requested in correct block " + blockId + ", max blocks " + _blocks.Count));
                return _blocks[blockId].PtrToReferences.ToInt64();
            }
        }

        public bool ConvertObjectToBool(long handleId) {
            // Handle -1 stands for null; it maps to false here and to 0 in ConvertObjectToInt.
            if (handleId == -1)
                return false;

            var o = GCHandleToObject(handleId);
            return (bool)o;
        }

        public int ConvertObjectToInt(long handleId) {
            if (handleId == -1)
                return 0;

            var o = GCHandleToObject(handleId);
            return (int)o;
        }

        internal class Block
        {
            /// <summary>
            /// Each block has 2048 slots (1 shifted left by 11), and the mask 2047 selects the slot
            /// from a handle.
            /// </summary>
            public const int kMaxHandlesShift = 11;
            public const int kMaxHandlesPerBlock = 1 << kMaxHandlesShift;
            public const int kHandleMask = kMaxHandlesPerBlock - 1;

            /// <summary>
            /// This is the count held by the table alone. Allocation adds 1 more when the caller
            /// asks to retain, and only a slot at exactly this count can be freed.
            /// </summary>
            public const int kObjectAllocateOnlyByGCHandledObjects = 1;
            
            public Block() {
                // The counts array is pinned so that its address stays fixed for the block's
                // lifetime; the finalizer releases the pin.
                _handleToReferences = GCHandle.Alloc(_handlesReferenceCount, GCHandleType.Pinned);
                _freeHandlesCount = kMaxHandlesPerBlock;
                _cachedNextFreeHandle = 0;
            }

            ~Block() {
                _handleToReferences.Free();
            }

            public IntPtr PtrToReferences { get { return _handleToReferences.AddrOfPinnedObject(); } }

            object[] _handles = new object[kMaxHandlesPerBlock];
            int[] _handlesReferenceCount = new int[kMaxHandlesPerBlock];
            /// <summary>
            /// Counts the consecutive FreeHandles passes in which a slot stayed at the table-only
            /// count.
            /// </summary>
            int[] _handlesPendingForDeletionFrameCount = new int[kMaxHandlesPerBlock];

            GCHandle _handleToReferences;

            int _freeHandlesCount;
            int _cachedNextFreeHandle;

            /// <summary>
            /// Probes forward from the last free position, wrapping modulo 2048, until it meets an
            /// empty slot. It returns the slot index, or -1 when the block is full. For example,
            /// with the cached position at 2047 and that slot taken, the next probe is slot 0.
            /// </summary>
            public int AllocateHandle(object o, bool retain) {
                lock (this) {

                    if (_freeHandlesCount == 0)
                        return -1;

                    for (int i = 0; i < kMaxHandlesPerBlock && _handles[_cachedNextFreeHandle] != null; i++) {
                        _cachedNextFreeHandle = (_cachedNextFreeHandle + 1)%kMaxHandlesPerBlock;
                    }

                    int cachedNextFreeHandle = _cachedNextFreeHandle;
                    if (_handles[cachedNextFreeHandle] != null || _handlesReferenceCount[cachedNextFreeHandle] >= 1)
                        ExceptionBridge.HandleException(new Exception("GCHandledObjects::AllocateHandle failed to find free handle"));

                    _handles[cachedNextFreeHandle] = o;
                    // A retained object starts at 2, so it survives FreeHandle and FreeHandles
                    // until its count is lowered back to 1.
                    _handlesReferenceCount[cachedNextFreeHandle] = kObjectAllocateOnlyByGCHandledObjects + (retain ? 1 : 0);
                    _handlesPendingForDeletionFrameCount[cachedNextFreeHandle] = 0;
                    --_freeHandlesCount;

                    return cachedNextFreeHandle;
                }
            }

            /// <summary>
            /// Frees the slot at once only when its count equals 1; any higher count leaves the
            /// slot untouched. A slot that is already null at count 1 is reported as a double free.
            /// </summary>
            public void FreeHandle(int handleId) {
                lock (this) {
                    if (Interlocked.CompareExchange(ref _handlesReferenceCount[handleId], kObjectAllocateOnlyByGCHandledObjects, kObjectAllocateOnlyByGCHandledObjects) == kObjectAllocateOnlyByGCHandledObjects) {
                        if (_handles[handleId] != null)
                        {
                            Interlocked.Exchange(ref _handlesReferenceCount[handleId], 0);
                            _handles[handleId] = null;
                            ++_freeHandlesCount;
                        }
                        else
                        {
                            ExceptionBridge.HandleException(new Exception("Trying to free freed object."));
                        }
                    }
                }
            }

            /// <summary>
            /// Returns at once when every slot is free. A slot at count 1 is freed only on its
            /// second consecutive pass: the first pass raises its pending counter to 1 and the
            /// second to 2, which passes the greater-than-one test. Any other count resets the
            /// counter, so a slot must stay at 1 across two sweeps.
            /// </summary>
            public void FreeHandles() {
                if (_freeHandlesCount == kMaxHandlesPerBlock)
                    return;

                lock (this)
                {
                    for (int i = 0; i < kMaxHandlesPerBlock; ++i)
                    {
                        if (Interlocked.CompareExchange(ref _handlesReferenceCount[i], kObjectAllocateOnlyByGCHandledObjects, kObjectAllocateOnlyByGCHandledObjects) == kObjectAllocateOnlyByGCHandledObjects)
                        {
                            _handlesPendingForDeletionFrameCount[i]++;
                            if (_handles[i] != null && _handlesPendingForDeletionFrameCount[i] > 1)
                            {
                                Interlocked.Exchange(ref _handlesReferenceCount[i], 0);
                                _handles[i] = null;
                                ++_freeHandlesCount;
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
            /// Reports three invariants: no count is negative, no more slots are counted than are
            /// occupied, and the occupied slots equal 2048 minus the free count.
            /// </summary>
            public void Validate() {
                var numHandles = 0;
                var numReferencesAboveOne = 0;
                for (int i = 0; i < kMaxHandlesPerBlock; ++i) {
                    if (_handles[i] != null)
                        ++numHandles;

                    if (_handlesReferenceCount[i] < 0)
                        ExceptionBridge.HandleException(new Exception("Impossible"));

                    if (_handlesReferenceCount[i] >= 1)
                        ++numReferencesAboveOne;
                }
                if (numReferencesAboveOne > numHandles)
                    ExceptionBridge.HandleException(new Exception("Impossible"));

                if (numHandles != (kMaxHandlesPerBlock - _freeHandlesCount))
                    ExceptionBridge.HandleException(new Exception("Impossible"));
            }
        }


        /// <summary>
        /// Static, so every GCHandledObjects instance shares one list. A block's id is its index in
        /// this list, and blocks are only ever added, except in FreeAllBlocks.
        /// </summary>
        static List<Block> _blocks = new List<Block>();

        const int kDebugBlockInfoShift = 32;

        /// <summary>
        /// For block 2 and slot 5, the low 32 bits are 2 shifted left by 11, plus 5, giving 4101.
        /// The object's identity hash fills the upper 32 bits.
        /// </summary>
        static long GenerateHandleIdDbg(int blockId, int objectHandleIdInBlock, object o) {
            long handleId = blockId << Block.kMaxHandlesShift | objectHandleIdInBlock;
            int hashCode = RuntimeHelpers.GetHashCode(o);
            handleId |= ((long)hashCode) << kDebugBlockInfoShift;
            return handleId;
        }

        // When passing out GC handles, the lowest 11 bits are used for the handle within the block. The rest of the bits is used for the block id.
        public static long ObjectToGCHandle([In] object o) {
            return ObjectToGCHandle(o, false);
        }

        public static long ObjectToGCHandleRetain([In] object o) {
            return ObjectToGCHandle(o, true);
        }

        private static long ObjectToGCHandle(object o, bool retain) {
            if (o == null)
                return -1;

            // Picks the first block with free room, so low block ids fill first.
            lock (_blocks) {
                for (int i = 0; i < _blocks.Count; ++i) {
                    if (_blocks[i].FreeHandleCount > 0) {
                        return GenerateHandleIdDbg(i, _blocks[i].AllocateHandle(o, retain), o);
                    }
                }

                // The new block's id is taken from the count before the block is added, so it
                // matches the block's eventual index.
                var newBlock = new Block();
                var handleIdDbg = GenerateHandleIdDbg(_blocks.Count, newBlock.AllocateHandle(o, retain), o);
                _blocks.Add(newBlock);

                return handleIdDbg;
            }
        }

        public static void FreeGCHandledObject([In] long handleId) {
            if (handleId == -1)
                return;

            // Decodes the layout built by GenerateHandleIdDbg. Masking off the low 32 bits gives
            // 4101, so blockId is 4101 >> 11 = 2 and the slot is 4101 & 2047 = 5. The hash is not
            // checked when freeing.
            var debugHashCode = handleId >> kDebugBlockInfoShift;
            var handleIdOnly = handleId & ((1L << kDebugBlockInfoShift)-1);
            var blockId = (int)(handleIdOnly >> Block.kMaxHandlesShift);
            var objectHandleIdInBlock = (int)(handleIdOnly & Block.kHandleMask);

            _blocks[blockId].FreeHandle(objectHandleIdInBlock);
        }

        public static object GCHandleToObject([In] long handleId) {
            if (handleId == -1)
                return null;

            var debugHashCode = handleId >> kDebugBlockInfoShift;
            var handleIdOnly = handleId & ((1L << kDebugBlockInfoShift)-1);
            var blockId = (int)(handleIdOnly >> Block.kMaxHandlesShift);
            var objectHandleIdInBlock = (int)(handleIdOnly & Block.kHandleMask);

            object oDbg;
            lock(_blocks) {
                oDbg = _blocks[blockId].Handles[objectHandleIdInBlock];
            }
            // A handle whose upper bits differ from the stored object's identity hash is reported,
            // and the stored object is still returned.
            if (debugHashCode != RuntimeHelpers.GetHashCode(oDbg))
                ExceptionBridge.HandleException(new Exception("Incorrect hashcode"));

            return oDbg;
        }

        /// <summary>
        /// Unwraps a PinnedArray so the caller receives the array itself; any other object is
        /// returned as it is.
        /// </summary>
        public static object GCHandleToPinnedArrayObject([In] long handleId) {
            if (handleId == -1)
                return null;
            var o = GCHandleToObject(handleId);
            if (o is PinnedArray)
                return ((PinnedArray)o).ArrayObject;
            else
                return o;
        }

        public static long ArrayToGCHandle([In] object o) {
            if (o == null)
                return -1;

            // The handle refers to the PinnedArray wrapper, not to the array. ArrayBridge and
            // GCHandleToPinnedArrayObject unwrap it.
            return ObjectToGCHandle(new PinnedArray(o));
        }

        public int BlockCount {
            get {
                lock (_blocks) {
                    return _blocks.Count;
                }
            }
        }

        public void FreeHandles() {
            lock (_blocks) {
                foreach (var block in _blocks) {
                    block.FreeHandles();
                }
            }
        }

        /// <summary>
        /// Counts occupied slots as 2048 minus each block's free count, summed over all blocks.
        /// </summary>
        public int AllocatedObjectCount {
            get {
                int count = 0;
                lock (_blocks) {
                    for (int i = 0; i < _blocks.Count; ++i) {
                        count += (Block.kMaxHandlesPerBlock - _blocks[i].FreeHandleCount);
                    }
                }
                return count;
            }
        }

        public void ValidateBlocks() {
            lock (_blocks) {
                for (int i = 0; i < _blocks.Count; ++i) {
                    _blocks[i].Validate();
                }
            }
        }

        /// <summary>
        /// Compares the caller's expected block id, slot, reference count, counts-array address and
        /// hash against the decoded handle and the live block state. The first mismatch is thrown
        /// and then reported through ExceptionBridge.
        /// </summary>
        public void ValidateObject(long handleId,
            int blockId, int handleIdInBlock, int referenceCount, int ptrToReferences) {
            try {
                var debugHashCode = handleId >> kDebugBlockInfoShift;
                var handleIdOnly = handleId & ((1L << kDebugBlockInfoShift)-1);
                var handleBlockId = (int)(handleIdOnly >> Block.kMaxHandlesShift);
                var handleHandleIdInBlock = (int)(handleIdOnly & Block.kHandleMask);

                if (handleBlockId != blockId)
                    throw new Exception("ValidateObject: blockId");

                if (handleHandleIdInBlock != handleIdInBlock)
                    throw new Exception("ValidateObject: handleIdInBlock");

                Block block;
                lock (_blocks) {
                    block = _blocks[blockId];
                }
                var referenceCountActual = block.HandlesReferenceCount[handleIdInBlock];
                if (referenceCount != referenceCountActual)
                    throw new Exception("ValidateObject: referenceCount");

                // The address is compared as a 32-bit value: its low 32 bits, as the engine holds it.
                if (ptrToReferences != (int)block.PtrToReferences)
                    throw new Exception("ValidateObject: ptrToReferences");

                var oDbg = block.Handles[handleIdInBlock];
                if (debugHashCode != RuntimeHelpers.GetHashCode(oDbg))
                    throw new Exception("ValidateObject: Incorrect hashcode");
            }
            catch (Exception ex) {
                ExceptionBridge.HandleException(ex);
            }
        }

        /// <summary>
        /// Runs one sweep, optionally reports any slots still occupied, then replaces every block
        /// with a single empty one, which invalidates all earlier handles. Slots at count 1 that
        /// were not already pending before this sweep are still occupied when the leak check runs.
        /// </summary>
        public void FreeAllBlocks(bool checkForLeaks) {
            try {
                FreeHandles();

                if (checkForLeaks)
                {
                    var allocatedObjects = AllocatedObjectCount;
                    if (allocatedObjects > 0)
                        throw new Exception("There were still " + allocatedObjects + " allocated objects.");
                }

                lock (_blocks)
                {
                    _blocks.Clear();
                    _blocks.Add(new Block());
                }
            }
            catch (Exception e) {
                ExceptionBridge.HandleException(e);
            }
        }
    }
}
