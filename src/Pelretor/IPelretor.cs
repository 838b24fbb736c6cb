/*
 * Wraps a native engine behind one managed object. CreateAPI turns a native library handle into an
 * IPelretor instance. Its many Create methods each ask the native side for a new object, wrap it
 * with ownership and record the wrapper in a static list. That list also works as a
 * single-instance guard: the constructor refuses to run while the list exists, and Dispose(true)
 * clears it only after disposing every recorded wrapper and deinitializing the engine. The
 * remaining methods forward to native calls with the stored handle, passing enums as ints and
 * other values as given. After each native call the code checks for an exception the native side
 * left pending and rethrows it as an ordinary .NET exception.
 */
using System;
using UnityEngine;
using UnityEditor.Build;
using UnityEditor.Build.Reporting;
using Pelretor;
using UnityEngine.Rendering;
using System.Collections.Generic;
using UnityEditor.Compilation;
using UnityEditor;
using System.Runtime.InteropServices;
using UnityEditor.Rendering;

namespace Pelretor{
    /// <summary>
    /// Only one instance can be live at a time, because the static list below is both the registry
    /// of wrappers to release and the flag that an instance exists. Within this class, disposing is
    /// the only step that clears it. Code that wants a fresh interface must therefore dispose the
    /// old one first, for example with a using block as the constructor's message asks.
    /// </summary>
    public class IPelretor : System.IDisposable {
        /// <summary>
        /// The list is static, so every instance and every factory call share it, and null means no
        /// interface is live. Each factory appends its wrapper here, which keeps that wrapper
        /// reachable, and so not finalized, until the interface is disposed. This class never
        /// removes single entries; the whole list is dropped at Dispose(true).
        /// </summary>
        internal static System.Collections.Generic.List<spObject> swigObjectsOwned;
        /// <summary>
        /// The constructor is internal, so outside code gets an instance only through CreateAPI.
        /// The guard runs before any field is assigned, so a rejected second construction leaves
        /// the live instance's list and handle untouched.
        /// </summary>
        internal IPelretor(global::System.IntPtr cPtr, bool cMemoryOwn) {
            // A non-null list means an earlier instance was built and not yet disposed with
            // disposing set to true. Example: CreateAPI succeeds, then CreateAPI is called again
            // without Dispose; the second native create call still runs, and only then does this
            // check throw NotSupportedException.
            if (swigObjectsOwned != null)
                throw new global::System.NotSupportedException("Multiple Pelretor interfaces not supported. Please use 'using' to deinitialize the old Pelretor interface.");
            // Each instance starts with a fresh empty list. Wrappers from an earlier, disposed
            // instance are not carried over, because Dispose(true) set that list to null after
            // disposing them.
            swigObjectsOwned = new System.Collections.Generic.List<spObject>();
            // HandleRef pairs the native pointer with this object, so the wrapper stays reachable
            // for the whole of each platform-invoke call that receives the handle.
            swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
        }

        /// <summary>
        /// Converts an interface into the handle form the native calls expect, for use by other
        /// wrappers in the assembly.
        /// </summary>
        internal static global::System.Runtime.InteropServices.HandleRef getCPtr(IPelretor obj) {
            // A null interface maps to a zero pointer with no owner. The native side then receives
            // a null handle, and this method never dereferences the null argument.
            return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
        }

        /// <summary>
        /// Runs only if Dispose() was never called, since Dispose() suppresses finalization. It
        /// passes false, and Dispose(bool) does nothing in that case except take the lock, so
        /// neither the native interface nor the tracked wrappers are released from the finalizer
        /// thread.
        /// </summary>
        ~IPelretor() {
            Dispose(false);
        }

        /// <summary>
        /// Gives a deterministic release, as used by a using block. It releases all tracked
        /// wrappers and the native interface, then takes this object off the finalization queue.
        /// </summary>
        public void Dispose() {
            Dispose(true);
            // Runs only after Dispose(true) has returned, so if any cleanup step throws, the
            // object stays registered for finalization.
            global::System.GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Virtual, so a subclass can add its own cleanup around the base release. An override
        /// should still call this base method, because only the base method empties the static list
        /// and deinitializes the engine.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            // An instance already disposed, or one whose construction was refused, holds a zero
            // pointer: it has nothing to release and must not touch a later instance's list.
            if (swigCPtr.Handle == global::System.IntPtr.Zero) return;
            // Locks on the same list object that the factory methods append to, read from the
            // static field when the lock is entered.
            lock(swigObjectsOwned)
            {
                // With false, which comes from the finalizer, no wrapper is touched and the engine
                // is not deinitialized. Those steps happen only through an explicit Dispose().
                if (disposing) {
                    // Disposes wrappers in the order they were created. Example:
                    // CreateReductionSettings followed by CreateReductionProcessor puts the
                    // settings at index 0 and the processor at index 1, so the settings wrapper is
                    // disposed first. Wrappers the caller already disposed are still in the list
                    // and are visited again here.
                    foreach(spObject o in swigObjectsOwned){
                        o.Dispose();
                    }
                    // Runs after the loop, so every tracked wrapper's Dispose has finished while
                    // the native interface is still initialized.
                    Pelretor.DeinitializePelretor(this);
                    // Swaps in a zero pointer with no owner, so later getCPtr calls on this
                    // instance return a null handle rather than the released pointer.
                    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
                    // Setting the static list to null is what lets the constructor accept a new
                    // instance; until this runs, every further CreateAPI call that gets a pointer
                    // is rejected.
                    swigObjectsOwned = null;
                }
            }
        }

        /// <summary>
        /// Holds the native interface pointer paired with this object. Every native call after
        /// CreateAPI passes it, and it holds a zero pointer once Dispose(true) has run.
        /// </summary>
        private global::System.Runtime.InteropServices.HandleRef swigCPtr;

        /// <summary>
        /// Passes libHandle to the native create call. If that call returns a zero pointer and
        /// leaves no exception pending, the method returns null rather than throwing, so callers
        /// must check the result.
        /// </summary>
        public static IPelretor CreateAPI(System.IntPtr libHandle) {
            global::System.IntPtr cPtr = PelretorPINVOKE.IPelretor_CreateAPI(libHandle);
            // Unlike the factory results, this instance is not added to the tracking list, because
            // the instance owns that list rather than appearing in it. The single-instance rule is
            // enforced here, inside the constructor call.
            IPelretor ret = (cPtr == global::System.IntPtr.Zero) ? null : new IPelretor(cPtr, false);
            // Rethrows an exception the native create call left pending. If that call returns a
            // zero pointer and also leaves an exception pending, the method throws instead of
            // returning null.
            if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Every Create method follows the same three steps: call the native factory with this
        /// interface's handle, wrap the returned pointer with ownership set to true, and record the
        /// wrapper in the static list. The caller gets the same object that is recorded. It can be
        /// used until this interface is disposed, and by then Dispose(true) has already disposed
        /// it.
        /// </summary>
        public spBoolArray CreateBoolArray() {
            // The true flag marks the wrapper as owning its native object. Unlike CreateAPI, this
            // does not check for a zero pointer, so a wrapper object is returned whatever pointer
            // the native factory gives back.
            spBoolArray ret = new spBoolArray(PelretorPINVOKE.IPelretor_CreateBoolArray(swigCPtr), true);
            // The check comes before the Add, so when the native factory reports an exception the
            // new wrapper is dropped untracked and the list does not grow.
            if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
            // Uses the static list directly. It is null after Dispose(true), so a factory that
            // reaches this step on a disposed interface throws NullReferenceException instead of
            // returning an object.
            IPelretor.swigObjectsOwned.Add(ret);
            return ret;
        }

        /// <summary>
        /// The list entry made here keeps the array reachable. Dropping the caller's last reference
        /// therefore does not let the collector finalize it before the interface is disposed.
        /// </summary>
        public spCharArray CreateCharArray() {
            spCharArray ret = new spCharArray(PelretorPINVOKE.IPelretor_CreateCharArray(swigCPtr), true);
            if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
            IPelretor.swigObjectsOwned.Add(ret);
            return ret;
        }

        /// <summary>
        /// Calling this repeatedly grows the tracking list by one entry per call, with no upper
        /// bound. Example: 1000 calls leave 1000 entries, all kept until Dispose(true) walks them.
        /// </summary>
        public spDoubleArray CreateDoubleArray() {
            spDoubleArray ret = new spDoubleArray(PelretorPINVOKE.IPelretor_CreateDoubleArray(swigCPtr), true);
            if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
            IPelretor.swigObjectsOwned.Add(ret);
            return ret;
        }

        /// <summary>
        /// Returns the very object stored in the list. A caller that disposes it directly leaves
        /// the entry in place, and Dispose(true) calls Dispose on it again.
        /// </summary>
        public spFloatArray CreateFloatArray() {
            spFloatArray ret = new spFloatArray(PelretorPINVOKE.IPelretor_CreateFloatArray(swigCPtr), true);
            if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
            IPelretor.swigObjectsOwned.Add(ret);
            return ret;
        }

        /// <summary>
        /// If the native factory leaves an exception pending, the throw comes before the Add. The
        /// list then holds exactly the wrappers from earlier successful calls, and a failure here
        /// does not undo them.
        /// </summary>
        public spIntArray CreateIntArray() {
            spIntArray ret = new spIntArray(PelretorPINVOKE.IPelretor_CreateIntArray(swigCPtr), true);
            if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
            IPelretor.swigObjectsOwned.Add(ret);
            return ret;
        }

        /// <summary>
        /// Each call gives a distinct wrapper. Holding an array of this type does not stop another
        /// from being created and tracked alongside it.
        /// </summary>
        public spLongArray CreateLongArray() {
            spLongArray ret = new spLongArray(PelretorPINVOKE.IPelretor_CreateLongArray(swigCPtr), true);
            if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
            IPelretor.swigObjectsOwned.Add(ret);
            return ret;
        }

        /// <summary>
        /// Takes no size or element count, so any initial state of the array comes from the native
        /// factory alone.
        /// </summary>
        public spRealArray CreateRealArray() {
            spRealArray ret = new spRealArray(PelretorPINVOKE.IPelretor_CreateRealArray(swigCPtr), true);
            if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
            IPelretor.swigObjectsOwned.Add(ret);
            return ret;
        }

        /// <summary>
        /// Has the same shape as the other array factories; the managed side does nothing specific
        /// to this type here.
        /// </summary>
        public spRidArray CreateRidArray() {
            spRidArray ret = new spRidArray(PelretorPINVOKE.IPelretor_CreateRidArray(swigCPtr), true);
            if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
            IPelretor.swigObjectsOwned.Add(ret);
            return ret;
        }

        /// <summary>
        /// The Add into a List&lt;spObject&gt; compiles only because the returned wrapper type
        /// converts implicitly to spObject; the same holds for the return type of every factory.
        /// </summary>
        public spShortArray CreateShortArray() {
            spShortArray ret = new spShortArray(PelretorPINVOKE.IPelretor_CreateShortArray(swigCPtr), true);
            if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
            IPelretor.swigObjectsOwned.Add(ret);
            return ret;
        }

        /// <summary>
        /// Its disposal position follows creation order at run time. Example: if CreateShortArray
        /// was called just before this, that array is disposed just before this one.
        /// </summary>
        public spUnsignedCharArray CreateUnsignedCharArray() {
            spUnsignedCharArray ret = new spUnsignedCharArray(PelretorPINVOKE.IPelretor_CreateUnsignedCharArray(swigCPtr), true);
            if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
            IPelretor.swigObjectsOwned.Add(ret);
            return ret;
        }

        /// <summary>
        /// No input besides the interface handle, so two calls in a row produce two independent
        /// tracked arrays that share nothing.
        /// </summary>
        public spUnsignedIntArray CreateUnsignedIntArray() {
            spUnsignedIntArray ret = new spUnsignedIntArray(PelretorPINVOKE.IPelretor_CreateUnsignedIntArray(swigCPtr), true);
            if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
            IPelretor.swigObjectsOwned.Add(ret);
            return ret;
        }

        public spUnsignedLongArray CreateUnsignedLongArray() {
            spUnsignedLongArray ret = new spUnsignedLongArray(PelretorPINVOKE.IPelretor_CreateUnsignedLongArray(swigCPtr), true);
            if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
            IPelretor.swigObjectsOwned.Add(ret);
            return ret;
        }

        public spUnsignedShortArray CreateUnsignedShortArray() {
            spUnsignedShortArray ret = new spUnsignedShortArray(PelretorPINVOKE.IPelretor_CreateUnsignedShortArray(swigCPtr), true);
            if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
            IPelretor.swigObjectsOwned.Add(ret);
            return ret;
        }

        /// <summary>
        /// Created on its own and tracked; it is released with the interface even if it is never
        /// passed to any other wrapper.
        /// </summary>
        public spExtents CreateExtents() {
            spExtents ret = new spExtents(PelretorPINVOKE.IPelretor_CreateExtents(swigCPtr), true);
            if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
            IPelretor.swigObjectsOwned.Add(ret);
            return ret;
        }

        /// <summary>
        /// The geometry is tracked on its own. Passing it to a scene, mesh or other wrapper later
        /// does not remove its list entry or change where it is disposed.
        /// </summary>
        public spGeometryData CreateGeometryData() {
            spGeometryData ret = new spGeometryData(PelretorPINVOKE.IPelretor_CreateGeometryData(swigCPtr), true);
            if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
            IPelretor.swigObjectsOwned.Add(ret);
            return ret;
        }

        /// <summary>
        /// A separate native factory and wrapper type from CreateGeometryData; nothing in this
        /// class converts between the two.
        /// </summary>
        public spPackedGeometryData CreatePackedGeometryData() {
            spPackedGeometryData ret = new spPackedGeometryData(PelretorPINVOKE.IPelretor_CreatePackedGeometryData(swigCPtr), true);
            if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
            IPelretor.swigObjectsOwned.Add(ret);
            return ret;
        }

        /// <summary>
        /// Tracked like the arrays. Example: CreateImageData followed by CreateTexture leaves the
        /// image data at the lower index, so it is disposed before the texture.
        /// </summary>
        public spImageData CreateImageData() {
            spImageData ret = new spImageData(PelretorPINVOKE.IPelretor_CreateImageData(swigCPtr), true);
            if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
            IPelretor.swigObjectsOwned.Add(ret);
            return ret;
        }

        /// <summary>
        /// Creates the general table wrapper. The typed table factories, such as
        /// CreateMaterialTable and CreateTextureTable, go through their own native entry points.
        /// </summary>
        public spTable CreateTable() {
            spTable ret = new spTable(PelretorPINVOKE.IPelretor_CreateTable(swigCPtr), true);
            if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
            IPelretor.swigObjectsOwned.Add(ret);
            return ret;
        }

        /// <summary>
        /// Shows the disposal order: CreateMaterial then CreateMaterialTable gives the entries
        /// [material, table], so at Dispose(true) the material is disposed first.
        /// </summary>
        public spMaterial CreateMaterial() {
            spMaterial ret = new spMaterial(PelretorPINVOKE.IPelretor_CreateMaterial(swigCPtr), true);
            if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
            IPelretor.swigObjectsOwned.Add(ret);
            return ret;
        }

        /// <summary>
        /// Independent of any material objects; creating a table neither creates nor tracks
        /// materials for it.
        /// </summary>
        public spMaterialTable CreateMaterialTable() {
            spMaterialTable ret = new spMaterialTable(PelretorPINVOKE.IPelretor_CreateMaterialTable(swigCPtr), true);
            if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
            IPelretor.swigObjectsOwned.Add(ret);
            return ret;
        }

        /// <summary>
        /// Even a small object like a matrix goes through the native factory and the tracking list.
        /// Short-lived matrices therefore stay referenced by the list until Dispose(true).
        /// </summary>
        public spMatrix4x4 CreateMatrix4x4() {
            spMatrix4x4 ret = new spMatrix4x4(PelretorPINVOKE.IPelretor_CreateMatrix4x4(swigCPtr), true);
            if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
            IPelretor.swigObjectsOwned.Add(ret);
            return ret;
        }

        /// <summary>
        /// A separate native type from the 4x4 matrix; this class offers no conversion between the
        /// two.
        /// </summary>
        public spTransform3 CreateTransform3() {
            spTransform3 ret = new spTransform3(PelretorPINVOKE.IPelretor_CreateTransform3(swigCPtr), true);
            if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
            IPelretor.swigObjectsOwned.Add(ret);
            return ret;
        }

        public spParameterizer CreateParameterizer() {
            spParameterizer ret = new spParameterizer(PelretorPINVOKE.IPelretor_CreateParameterizer(swigCPtr), true);
            if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
            IPelretor.swigObjectsOwned.Add(ret);
            return ret;
        }

        /// <summary>
        /// The collection is tracked as one entry. Objects later put into it get no entries from
        /// this method; they are listed only if they came from factories here.
        /// </summary>
        public spObjectCollection CreateObjectCollection() {
            spObjectCollection ret = new spObjectCollection(PelretorPINVOKE.IPelretor_CreateObjectCollection(swigCPtr), true);
            if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
            IPelretor.swigObjectsOwned.Add(ret);
            return ret;
        }

        public spGeometryDataCollection CreateGeometryDataCollection() {
            spGeometryDataCollection ret = new spGeometryDataCollection(PelretorPINVOKE.IPelretor_CreateGeometryDataCollection(swigCPtr), true);
            if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
            IPelretor.swigObjectsOwned.Add(ret);
            return ret;
        }

        /// <summary>
        /// Takes no path or options. Anything the importer needs must be given through the returned
        /// wrapper, because this method passes only the interface handle.
        /// </summary>
        public spWavefrontImporter CreateWavefrontImporter() {
            spWavefrontImporter ret = new spWavefrontImporter(PelretorPINVOKE.IPelretor_CreateWavefrontImporter(swigCPtr), true);
            if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
            IPelretor.swigObjectsOwned.Add(ret);
            return ret;
        }

        public spGLTFImporter CreateGLTFImporter() {
            spGLTFImporter ret = new spGLTFImporter(PelretorPINVOKE.IPelretor_CreateGLTFImporter(swigCPtr), true);
            if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
            IPelretor.swigObjectsOwned.Add(ret);
            return ret;
        }

        public spUSDImporter CreateUSDImporter() {
            spUSDImporter ret = new spUSDImporter(PelretorPINVOKE.IPelretor_CreateUSDImporter(swigCPtr), true);
            if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
            IPelretor.swigObjectsOwned.Add(ret);
            return ret;
        }

        /// <summary>
        /// There is one importer factory per format, and none of them inspects a file, so the
        /// caller chooses the format by choosing the factory.
        /// </summary>
        public spFBXImporter CreateFBXImporter() {
            spFBXImporter ret = new spFBXImporter(PelretorPINVOKE.IPelretor_CreateFBXImporter(swigCPtr), true);
            if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
            IPelretor.swigObjectsOwned.Add(ret);
            return ret;
        }

        public spScenegraphImporter CreateScenegraphImporter() {
            spScenegraphImporter ret = new spScenegraphImporter(PelretorPINVOKE.IPelretor_CreateScenegraphImporter(swigCPtr), true);
            if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
            IPelretor.swigObjectsOwned.Add(ret);
            return ret;
        }

        /// <summary>
        /// The exporters mirror the importers: one factory per format, each returning a new tracked
        /// wrapper with no configuration applied here.
        /// </summary>
        public spWavefrontExporter CreateWavefrontExporter() {
            spWavefrontExporter ret = new spWavefrontExporter(PelretorPINVOKE.IPelretor_CreateWavefrontExporter(swigCPtr), true);
            if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
            IPelretor.swigObjectsOwned.Add(ret);
            return ret;
        }

        public spFBXExporter CreateFBXExporter() {
            spFBXExporter ret = new spFBXExporter(PelretorPINVOKE.IPelretor_CreateFBXExporter(swigCPtr), true);
            if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
            IPelretor.swigObjectsOwned.Add(ret);
            return ret;
        }

        public spGLTFExporter CreateGLTFExporter() {
            spGLTFExporter ret = new spGLTFExporter(PelretorPINVOKE.IPelretor_CreateGLTFExporter(swigCPtr), true);
            if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
            IPelretor.swigObjectsOwned.Add(ret);
            return ret;
        }

        public spUSDExporter CreateUSDExporter() {
            spUSDExporter ret = new spUSDExporter(PelretorPINVOKE.IPelretor_CreateUSDExporter(swigCPtr), true);
            if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
            IPelretor.swigObjectsOwned.Add(ret);
            return ret;
        }

        public spScenegraphExporter CreateScenegraphExporter() {
            spScenegraphExporter ret = new spScenegraphExporter(PelretorPINVOKE.IPelretor_CreateScenegraphExporter(swigCPtr), true);
            if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
            IPelretor.swigObjectsOwned.Add(ret);
            return ret;
        }

        /// <summary>
        /// The binary importer and the binary exporter come from separate calls. Making both adds
        /// two list entries, disposed in the order the calls ran.
        /// </summary>
        public spBinaryImporter CreateBinaryImporter() {
            spBinaryImporter ret = new spBinaryImporter(PelretorPINVOKE.IPelretor_CreateBinaryImporter(swigCPtr), true);
            if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
            IPelretor.swigObjectsOwned.Add(ret);
            return ret;
        }

        public spBinaryExporter CreateBinaryExporter() {
            spBinaryExporter ret = new spBinaryExporter(PelretorPINVOKE.IPelretor_CreateBinaryExporter(swigCPtr), true);
            if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
            IPelretor.swigObjectsOwned.Add(ret);
            return ret;
        }

        /// <summary>
        /// Creating a validator runs no validation. The processing-validation switch read by
        /// GetGlobalValidateProcessingSetting goes through a different native call.
        /// </summary>
        public spGeometryValidator CreateGeometryValidator() {
            spGeometryValidator ret = new spGeometryValidator(PelretorPINVOKE.IPelretor_CreateGeometryValidator(swigCPtr), true);
            if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
            IPelretor.swigObjectsOwned.Add(ret);
            return ret;
        }

        public spSceneValidator CreateSceneValidator() {
            spSceneValidator ret = new spSceneValidator(PelretorPINVOKE.IPelretor_CreateSceneValidator(swigCPtr), true);
            if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
            IPelretor.swigObjectsOwned.Add(ret);
            return ret;
        }

        /// <summary>
        /// Settings objects and the casters that might use them come from separate factories, and
        /// nothing here links them; each call adds its own entry.
        /// </summary>
        public spMaterialCasterSettings CreateMaterialCasterSettings() {
            spMaterialCasterSettings ret = new spMaterialCasterSettings(PelretorPINVOKE.IPelretor_CreateMaterialCasterSettings(swigCPtr), true);
            if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
            IPelretor.swigObjectsOwned.Add(ret);
            return ret;
        }

        /// <summary>
        /// Example: CreateColorCaster followed by CreateColorCasterSettings leaves [caster,
        /// settings], so Dispose(true) disposes the caster first.
        /// </summary>
        public spColorCaster CreateColorCaster() {
            spColorCaster ret = new spColorCaster(PelretorPINVOKE.IPelretor_CreateColorCaster(swigCPtr), true);
            if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
            IPelretor.swigObjectsOwned.Add(ret);
            return ret;
        }

        public spColorCasterSettings CreateColorCasterSettings() {
            spColorCasterSettings ret = new spColorCasterSettings(PelretorPINVOKE.IPelretor_CreateColorCasterSettings(swigCPtr), true);
            if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
            IPelretor.swigObjectsOwned.Add(ret);
            return ret;
        }

        /// <summary>
        /// Like the color caster, this caster is created bare; its settings, if any, come from the
        /// separate CreateComputeCasterSettings call.
        /// </summary>
        public spComputeCaster CreateComputeCaster() {
            spComputeCaster ret = new spComputeCaster(PelretorPINVOKE.IPelretor_CreateComputeCaster(swigCPtr), true);
            if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
            IPelretor.swigObjectsOwned.Add(ret);
            return ret;
        }

        public spComputeCasterSettings CreateComputeCasterSettings() {
            spComputeCasterSettings ret = new spComputeCasterSettings(PelretorPINVOKE.IPelretor_CreateComputeCasterSettings(swigCPtr), true);
            if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
            IPelretor.swigObjectsOwned.Add(ret);
            return ret;
        }

        public spOpacityCaster CreateOpacityCaster() {
            spOpacityCaster ret = new spOpacityCaster(PelretorPINVOKE.IPelretor_CreateOpacityCaster(swigCPtr), true);
            if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
            IPelretor.swigObjectsOwned.Add(ret);
            return ret;
        }

        public spOpacityCasterSettings CreateOpacityCasterSettings() {
            spOpacityCasterSettings ret = new spOpacityCasterSettings(PelretorPINVOKE.IPelretor_CreateOpacityCasterSettings(swigCPtr), true);
            if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
            IPelretor.swigObjectsOwned.Add(ret);
            return ret;
        }

        /// <summary>
        /// The normal caster and CreateNormalCasterSettings are two native objects and two list
        /// entries, with no association made by this class.
        /// </summary>
        public spNormalCaster CreateNormalCaster() {
            spNormalCaster ret = new spNormalCaster(PelretorPINVOKE.IPelretor_CreateNormalCaster(swigCPtr), true);
            if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
            IPelretor.swigObjectsOwned.Add(ret);
            return ret;
        }

        public spNormalCasterSettings CreateNormalCasterSettings() {
            spNormalCasterSettings ret = new spNormalCasterSettings(PelretorPINVOKE.IPelretor_CreateNormalCasterSettings(swigCPtr), true);
            if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
            IPelretor.swigObjectsOwned.Add(ret);
            return ret;
        }

        public spNormalRepairer CreateNormalRepairer() {
            spNormalRepairer ret = new spNormalRepairer(PelretorPINVOKE.IPelretor_CreateNormalRepairer(swigCPtr), true);
            if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
            IPelretor.swigObjectsOwned.Add(ret);
            return ret;
        }

        public spDisplacementCaster CreateDisplacementCaster() {
            spDisplacementCaster ret = new spDisplacementCaster(PelretorPINVOKE.IPelretor_CreateDisplacementCaster(swigCPtr), true);
            if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
            IPelretor.swigObjectsOwned.Add(ret);
            return ret;
        }

        public spDisplacementCasterSettings CreateDisplacementCasterSettings() {
            spDisplacementCasterSettings ret = new spDisplacementCasterSettings(PelretorPINVOKE.IPelretor_CreateDisplacementCasterSettings(swigCPtr), true);
            if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
            IPelretor.swigObjectsOwned.Add(ret);
            return ret;
        }

        /// <summary>
        /// Creating this object has no effect on the default tangent setting, which
        /// GetGlobalDefaultTangentCalculatorTypeSetting and its setter reach through their own
        /// native calls.
        /// </summary>
        public spTangentCalculator CreateTangentCalculator() {
            spTangentCalculator ret = new spTangentCalculator(PelretorPINVOKE.IPelretor_CreateTangentCalculator(swigCPtr), true);
            if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
            IPelretor.swigObjectsOwned.Add(ret);
            return ret;
        }

        /// <summary>
        /// If created before CreateReductionProcessor, this wrapper sits earlier in the list and is
        /// disposed before the processor at Dispose(true).
        /// </summary>
        public spReductionSettings CreateReductionSettings() {
            spReductionSettings ret = new spReductionSettings(PelretorPINVOKE.IPelretor_CreateReductionSettings(swigCPtr), true);
            if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
            IPelretor.swigObjectsOwned.Add(ret);
            return ret;
        }

        public spAttributeTessellationSettings CreateAttributeTessellationSettings() {
            spAttributeTessellationSettings ret = new spAttributeTessellationSettings(PelretorPINVOKE.IPelretor_CreateAttributeTessellationSettings(swigCPtr), true);
            if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
            IPelretor.swigObjectsOwned.Add(ret);
            return ret;
        }

        public spAttributeTessellationSamplingSettings CreateAttributeTessellationSamplingSettings() {
            spAttributeTessellationSamplingSettings ret = new spAttributeTessellationSamplingSettings(PelretorPINVOKE.IPelretor_CreateAttributeTessellationSamplingSettings(swigCPtr), true);
            if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
            IPelretor.swigObjectsOwned.Add(ret);
            return ret;
        }

        /// <summary>
        /// Created without settings; this class does not connect it to an object made by
        /// CreateReductionSettings.
        /// </summary>
        public spReductionProcessor CreateReductionProcessor() {
            spReductionProcessor ret = new spReductionProcessor(PelretorPINVOKE.IPelretor_CreateReductionProcessor(swigCPtr), true);
            if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
            IPelretor.swigObjectsOwned.Add(ret);
            return ret;
        }

        /// <summary>
        /// Comes from its own native factory, separate from the reduction processor; the two share
        /// nothing in this class beyond the tracking list.
        /// </summary>
        public spRemeshingProcessor CreateRemeshingProcessor() {
            spRemeshingProcessor ret = new spRemeshingProcessor(PelretorPINVOKE.IPelretor_CreateRemeshingProcessor(swigCPtr), true);
            if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
            IPelretor.swigObjectsOwned.Add(ret);
            return ret;
        }

        /// <summary>
        /// The scene and any nodes, meshes or bones made by the following factories are separate
        /// list entries. Dispose(true) disposes each of them directly, in creation order, not by
        /// way of the scene.
        /// </summary>
        public spScene CreateScene() {
            spScene ret = new spScene(PelretorPINVOKE.IPelretor_CreateScene(swigCPtr), true);
            if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
            IPelretor.swigObjectsOwned.Add(ret);
            return ret;
        }

        public spSceneNode CreateSceneNode() {
            spSceneNode ret = new spSceneNode(PelretorPINVOKE.IPelretor_CreateSceneNode(swigCPtr), true);
            if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
            IPelretor.swigObjectsOwned.Add(ret);
            return ret;
        }

        public spSceneNodeCollection CreateSceneNodeCollection() {
            spSceneNodeCollection ret = new spSceneNodeCollection(PelretorPINVOKE.IPelretor_CreateSceneNodeCollection(swigCPtr), true);
            if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
            IPelretor.swigObjectsOwned.Add(ret);
            return ret;
        }

        /// <summary>
        /// Example: CreateScene, CreateSceneMesh and CreateGeometryData in that order give three
        /// entries, disposed scene first, then mesh, then geometry.
        /// </summary>
        public spSceneMesh CreateSceneMesh() {
            spSceneMesh ret = new spSceneMesh(PelretorPINVOKE.IPelretor_CreateSceneMesh(swigCPtr), true);
            if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
            IPelretor.swigObjectsOwned.Add(ret);
            return ret;
        }

        public spSceneLodGroup CreateSceneLodGroup() {
            spSceneLodGroup ret = new spSceneLodGroup(PelretorPINVOKE.IPelretor_CreateSceneLodGroup(swigCPtr), true);
            if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
            IPelretor.swigObjectsOwned.Add(ret);
            return ret;
        }

        /// <summary>
        /// Each bone is its own tracked wrapper. A skeleton of 30 bones built through this factory
        /// adds 30 entries to the list.
        /// </summary>
        public spSceneBone CreateSceneBone() {
            spSceneBone ret = new spSceneBone(PelretorPINVOKE.IPelretor_CreateSceneBone(swigCPtr), true);
            if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
            IPelretor.swigObjectsOwned.Add(ret);
            return ret;
        }

        /// <summary>
        /// A separate object from the bones made by CreateSceneBone; creating the table adds one
        /// entry and does not track any bones for it.
        /// </summary>
        public spSceneBoneTable CreateSceneBoneTable() {
            spSceneBoneTable ret = new spSceneBoneTable(PelretorPINVOKE.IPelretor_CreateSceneBoneTable(swigCPtr), true);
            if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
            IPelretor.swigObjectsOwned.Add(ret);
            return ret;
        }

        public spScenePlane CreateScenePlane() {
            spScenePlane ret = new spScenePlane(PelretorPINVOKE.IPelretor_CreateScenePlane(swigCPtr), true);
            if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
            IPelretor.swigObjectsOwned.Add(ret);
            return ret;
        }

        public spSceneCamera CreateSceneCamera() {
            spSceneCamera ret = new spSceneCamera(PelretorPINVOKE.IPelretor_CreateSceneCamera(swigCPtr), true);
            if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
            IPelretor.swigObjectsOwned.Add(ret);
            return ret;
        }

        /// <summary>
        /// Reaches a different native factory from the per-format exporters such as
        /// CreateFBXExporter, and returns its own wrapper type.
        /// </summary>
        public spSceneExporter CreateSceneExporter() {
            spSceneExporter ret = new spSceneExporter(PelretorPINVOKE.IPelretor_CreateSceneExporter(swigCPtr), true);
            if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
            IPelretor.swigObjectsOwned.Add(ret);
            return ret;
        }

        /// <summary>
        /// Likewise distinct from the per-format importers; choosing this over CreateGLTFImporter
        /// and the others changes only which native factory runs.
        /// </summary>
        public spSceneImporter CreateSceneImporter() {
            spSceneImporter ret = new spSceneImporter(PelretorPINVOKE.IPelretor_CreateSceneImporter(swigCPtr), true);
            if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
            IPelretor.swigObjectsOwned.Add(ret);
            return ret;
        }

        public spSelectionSet CreateSelectionSet() {
            spSelectionSet ret = new spSelectionSet(PelretorPINVOKE.IPelretor_CreateSelectionSet(swigCPtr), true);
            if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
            IPelretor.swigObjectsOwned.Add(ret);
            return ret;
        }

        /// <summary>
        /// The table and the selection sets from CreateSelectionSet are created separately; one
        /// table plus three sets means four entries.
        /// </summary>
        public spSelectionSetTable CreateSelectionSetTable() {
            spSelectionSetTable ret = new spSelectionSetTable(PelretorPINVOKE.IPelretor_CreateSelectionSetTable(swigCPtr), true);
            if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
            IPelretor.swigObjectsOwned.Add(ret);
            return ret;
        }

        public spMaterialCasterSource CreateMaterialCasterSource() {
            spMaterialCasterSource ret = new spMaterialCasterSource(PelretorPINVOKE.IPelretor_CreateMaterialCasterSource(swigCPtr), true);
            if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
            IPelretor.swigObjectsOwned.Add(ret);
            return ret;
        }

        /// <summary>
        /// The texture and the texture table follow the same pattern as the material and the
        /// material table: two independent tracked objects.
        /// </summary>
        public spTexture CreateTexture() {
            spTexture ret = new spTexture(PelretorPINVOKE.IPelretor_CreateTexture(swigCPtr), true);
            if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
            IPelretor.swigObjectsOwned.Add(ret);
            return ret;
        }

        public spTextureTable CreateTextureTable() {
            spTextureTable ret = new spTextureTable(PelretorPINVOKE.IPelretor_CreateTextureTable(swigCPtr), true);
            if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
            IPelretor.swigObjectsOwned.Add(ret);
            return ret;
        }

        /// <summary>
        /// Related by name to CreateImageDataExporter; the two are created by unrelated calls and
        /// tracked separately.
        /// </summary>
        public spImageDataImporter CreateImageDataImporter() {
            spImageDataImporter ret = new spImageDataImporter(PelretorPINVOKE.IPelretor_CreateImageDataImporter(swigCPtr), true);
            if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
            IPelretor.swigObjectsOwned.Add(ret);
            return ret;
        }

        /// <summary>
        /// Each shading node factory creates one node. This class offers no way to connect nodes,
        /// and building a graph of 10 nodes through these factories adds 10 list entries.
        /// </summary>
        public spShadingTextureNode CreateShadingTextureNode() {
            spShadingTextureNode ret = new spShadingTextureNode(PelretorPINVOKE.IPelretor_CreateShadingTextureNode(swigCPtr), true);
            if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
            IPelretor.swigObjectsOwned.Add(ret);
            return ret;
        }

        public spShadingSwizzlingNode CreateShadingSwizzlingNode() {
            spShadingSwizzlingNode ret = new spShadingSwizzlingNode(PelretorPINVOKE.IPelretor_CreateShadingSwizzlingNode(swigCPtr), true);
            if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
            IPelretor.swigObjectsOwned.Add(ret);
            return ret;
        }

        /// <summary>
        /// Takes no colour argument, because the call passes only the interface handle; any colour
        /// has to be given after creation.
        /// </summary>
        public spShadingColorNode CreateShadingColorNode() {
            spShadingColorNode ret = new spShadingColorNode(PelretorPINVOKE.IPelretor_CreateShadingColorNode(swigCPtr), true);
            if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
            IPelretor.swigObjectsOwned.Add(ret);
            return ret;
        }

        public spShadingAddNode CreateShadingAddNode() {
            spShadingAddNode ret = new spShadingAddNode(PelretorPINVOKE.IPelretor_CreateShadingAddNode(swigCPtr), true);
            if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
            IPelretor.swigObjectsOwned.Add(ret);
            return ret;
        }

        public spShadingSubtractNode CreateShadingSubtractNode() {
            spShadingSubtractNode ret = new spShadingSubtractNode(PelretorPINVOKE.IPelretor_CreateShadingSubtractNode(swigCPtr), true);
            if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
            IPelretor.swigObjectsOwned.Add(ret);
            return ret;
        }

        public spShadingMultiplyNode CreateShadingMultiplyNode() {
            spShadingMultiplyNode ret = new spShadingMultiplyNode(PelretorPINVOKE.IPelretor_CreateShadingMultiplyNode(swigCPtr), true);
            if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
            IPelretor.swigObjectsOwned.Add(ret);
            return ret;
        }

        public spShadingColorCorrectionNode CreateShadingColorCorrectionNode() {
            spShadingColorCorrectionNode ret = new spShadingColorCorrectionNode(PelretorPINVOKE.IPelretor_CreateShadingColorCorrectionNode(swigCPtr), true);
            if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
            IPelretor.swigObjectsOwned.Add(ret);
            return ret;
        }

        public spShadingBrightnessContrastNode CreateShadingBrightnessContrastNode() {
            spShadingBrightnessContrastNode ret = new spShadingBrightnessContrastNode(PelretorPINVOKE.IPelretor_CreateShadingBrightnessContrastNode(swigCPtr), true);
            if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
            IPelretor.swigObjectsOwned.Add(ret);
            return ret;
        }

        public spShadingPowNode CreateShadingPowNode() {
            spShadingPowNode ret = new spShadingPowNode(PelretorPINVOKE.IPelretor_CreateShadingPowNode(swigCPtr), true);
            if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
            IPelretor.swigObjectsOwned.Add(ret);
            return ret;
        }

        /// <summary>
        /// Like the other arithmetic node factories, it passes no operands, so nothing about the
        /// node's inputs is fixed by this call.
        /// </summary>
        public spShadingDivideNode CreateShadingDivideNode() {
            spShadingDivideNode ret = new spShadingDivideNode(PelretorPINVOKE.IPelretor_CreateShadingDivideNode(swigCPtr), true);
            if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
            IPelretor.swigObjectsOwned.Add(ret);
            return ret;
        }

        public spShadingClampNode CreateShadingClampNode() {
            spShadingClampNode ret = new spShadingClampNode(PelretorPINVOKE.IPelretor_CreateShadingClampNode(swigCPtr), true);
            if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
            IPelretor.swigObjectsOwned.Add(ret);
            return ret;
        }

        public spShadingMaxNode CreateShadingMaxNode() {
            spShadingMaxNode ret = new spShadingMaxNode(PelretorPINVOKE.IPelretor_CreateShadingMaxNode(swigCPtr), true);
            if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
            IPelretor.swigObjectsOwned.Add(ret);
            return ret;
        }

        public spShadingMinNode CreateShadingMinNode() {
            spShadingMinNode ret = new spShadingMinNode(PelretorPINVOKE.IPelretor_CreateShadingMinNode(swigCPtr), true);
            if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
            IPelretor.swigObjectsOwned.Add(ret);
            return ret;
        }

        /// <summary>
        /// Another single-node factory; the node is tracked from creation whether or not it is ever
        /// used in a graph.
        /// </summary>
        public spShadingStepNode CreateShadingStepNode() {
            spShadingStepNode ret = new spShadingStepNode(PelretorPINVOKE.IPelretor_CreateShadingStepNode(swigCPtr), true);
            if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
            IPelretor.swigObjectsOwned.Add(ret);
            return ret;
        }

        public spShadingEqualNode CreateShadingEqualNode() {
            spShadingEqualNode ret = new spShadingEqualNode(PelretorPINVOKE.IPelretor_CreateShadingEqualNode(swigCPtr), true);
            if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
            IPelretor.swigObjectsOwned.Add(ret);
            return ret;
        }

        public spShadingNotEqualNode CreateShadingNotEqualNode() {
            spShadingNotEqualNode ret = new spShadingNotEqualNode(PelretorPINVOKE.IPelretor_CreateShadingNotEqualNode(swigCPtr), true);
            if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
            IPelretor.swigObjectsOwned.Add(ret);
            return ret;
        }

        public spShadingVertexColorNode CreateShadingVertexColorNode() {
            spShadingVertexColorNode ret = new spShadingVertexColorNode(PelretorPINVOKE.IPelretor_CreateShadingVertexColorNode(swigCPtr), true);
            if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
            IPelretor.swigObjectsOwned.Add(ret);
            return ret;
        }

        public spShadingInterpolateNode CreateShadingInterpolateNode() {
            spShadingInterpolateNode ret = new spShadingInterpolateNode(PelretorPINVOKE.IPelretor_CreateShadingInterpolateNode(swigCPtr), true);
            if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
            IPelretor.swigObjectsOwned.Add(ret);
            return ret;
        }

        /// <summary>
        /// Created like the built-in nodes; the managed side does nothing custom in this call.
        /// </summary>
        public spShadingCustomNode CreateShadingCustomNode() {
            spShadingCustomNode ret = new spShadingCustomNode(PelretorPINVOKE.IPelretor_CreateShadingCustomNode(swigCPtr), true);
            if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
            IPelretor.swigObjectsOwned.Add(ret);
            return ret;
        }

        /// <summary>
        /// Each call adds one blend node to the list, separate from any layer nodes the caller
        /// creates.
        /// </summary>
        public spShadingLayeredBlendNode CreateShadingLayeredBlendNode() {
            spShadingLayeredBlendNode ret = new spShadingLayeredBlendNode(PelretorPINVOKE.IPelretor_CreateShadingLayeredBlendNode(swigCPtr), true);
            if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
            IPelretor.swigObjectsOwned.Add(ret);
            return ret;
        }

        public spShadingNormalize3Node CreateShadingNormalize3Node() {
            spShadingNormalize3Node ret = new spShadingNormalize3Node(PelretorPINVOKE.IPelretor_CreateShadingNormalize3Node(swigCPtr), true);
            if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
            IPelretor.swigObjectsOwned.Add(ret);
            return ret;
        }

        public spShadingSqrtNode CreateShadingSqrtNode() {
            spShadingSqrtNode ret = new spShadingSqrtNode(PelretorPINVOKE.IPelretor_CreateShadingSqrtNode(swigCPtr), true);
            if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
            IPelretor.swigObjectsOwned.Add(ret);
            return ret;
        }

        public spShadingDot3Node CreateShadingDot3Node() {
            spShadingDot3Node ret = new spShadingDot3Node(PelretorPINVOKE.IPelretor_CreateShadingDot3Node(swigCPtr), true);
            if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
            IPelretor.swigObjectsOwned.Add(ret);
            return ret;
        }

        public spShadingCross3Node CreateShadingCross3Node() {
            spShadingCross3Node ret = new spShadingCross3Node(PelretorPINVOKE.IPelretor_CreateShadingCross3Node(swigCPtr), true);
            if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
            IPelretor.swigObjectsOwned.Add(ret);
            return ret;
        }

        public spShadingCosNode CreateShadingCosNode() {
            spShadingCosNode ret = new spShadingCosNode(PelretorPINVOKE.IPelretor_CreateShadingCosNode(swigCPtr), true);
            if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
            IPelretor.swigObjectsOwned.Add(ret);
            return ret;
        }

        public spShadingSinNode CreateShadingSinNode() {
            spShadingSinNode ret = new spShadingSinNode(PelretorPINVOKE.IPelretor_CreateShadingSinNode(swigCPtr), true);
            if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
            IPelretor.swigObjectsOwned.Add(ret);
            return ret;
        }

        public spShadingGreaterThanNode CreateShadingGreaterThanNode() {
            spShadingGreaterThanNode ret = new spShadingGreaterThanNode(PelretorPINVOKE.IPelretor_CreateShadingGreaterThanNode(swigCPtr), true);
            if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
            IPelretor.swigObjectsOwned.Add(ret);
            return ret;
        }

        public spShadingLessThanNode CreateShadingLessThanNode() {
            spShadingLessThanNode ret = new spShadingLessThanNode(PelretorPINVOKE.IPelretor_CreateShadingLessThanNode(swigCPtr), true);
            if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
            IPelretor.swigObjectsOwned.Add(ret);
            return ret;
        }

        /// <summary>
        /// Its entry sits with the other shading nodes, in whatever position the run-time call
        /// order gives it.
        /// </summary>
        public spShadingGeometryFieldNode CreateShadingGeometryFieldNode() {
            spShadingGeometryFieldNode ret = new spShadingGeometryFieldNode(PelretorPINVOKE.IPelretor_CreateShadingGeometryFieldNode(swigCPtr), true);
            if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
            IPelretor.swigObjectsOwned.Add(ret);
            return ret;
        }

        /// <summary>
        /// Not a shading node factory, but it is tracked the same way. Example: created after a
        /// node graph, it is disposed after every node in that graph.
        /// </summary>
        public spShaderGenerator CreateShaderGenerator() {
            spShaderGenerator ret = new spShaderGenerator(PelretorPINVOKE.IPelretor_CreateShaderGenerator(swigCPtr), true);
            if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
            IPelretor.swigObjectsOwned.Add(ret);
            return ret;
        }

        /// <summary>
        /// The aggregation processor and CreateAggregationSettings form a second processor and
        /// settings pair, created independently like the reduction pair.
        /// </summary>
        public spAggregationProcessor CreateAggregationProcessor() {
            spAggregationProcessor ret = new spAggregationProcessor(PelretorPINVOKE.IPelretor_CreateAggregationProcessor(swigCPtr), true);
            if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
            IPelretor.swigObjectsOwned.Add(ret);
            return ret;
        }

        public spAggregationSettings CreateAggregationSettings() {
            spAggregationSettings ret = new spAggregationSettings(PelretorPINVOKE.IPelretor_CreateAggregationSettings(swigCPtr), true);
            if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
            IPelretor.swigObjectsOwned.Add(ret);
            return ret;
        }

        public spChartAggregator CreateChartAggregator() {
            spChartAggregator ret = new spChartAggregator(PelretorPINVOKE.IPelretor_CreateChartAggregator(swigCPtr), true);
            if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
            IPelretor.swigObjectsOwned.Add(ret);
            return ret;
        }

        /// <summary>
        /// Declaration order in the class has no effect here; disposal order depends only on the
        /// order the factories are called at run time.
        /// </summary>
        public spVertexColorCasterSettings CreateVertexColorCasterSettings() {
            spVertexColorCasterSettings ret = new spVertexColorCasterSettings(PelretorPINVOKE.IPelretor_CreateVertexColorCasterSettings(swigCPtr), true);
            if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
            IPelretor.swigObjectsOwned.Add(ret);
            return ret;
        }

        public spVertexColorCaster CreateVertexColorCaster() {
            spVertexColorCaster ret = new spVertexColorCaster(PelretorPINVOKE.IPelretor_CreateVertexColorCaster(swigCPtr), true);
            if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
            IPelretor.swigObjectsOwned.Add(ret);
            return ret;
        }

        /// <summary>
        /// Together with CreateImageDataImporter it gives a second pair of image objects, each
        /// tracked from its own call.
        /// </summary>
        public spImageDataExporter CreateImageDataExporter() {
            spImageDataExporter ret = new spImageDataExporter(PelretorPINVOKE.IPelretor_CreateImageDataExporter(swigCPtr), true);
            if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
            IPelretor.swigObjectsOwned.Add(ret);
            return ret;
        }

        public spAmbientOcclusionCaster CreateAmbientOcclusionCaster() {
            spAmbientOcclusionCaster ret = new spAmbientOcclusionCaster(PelretorPINVOKE.IPelretor_CreateAmbientOcclusionCaster(swigCPtr), true);
            if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
            IPelretor.swigObjectsOwned.Add(ret);
            return ret;
        }

        public spAmbientOcclusionCasterSettings CreateAmbientOcclusionCasterSettings() {
            spAmbientOcclusionCasterSettings ret = new spAmbientOcclusionCasterSettings(PelretorPINVOKE.IPelretor_CreateAmbientOcclusionCasterSettings(swigCPtr), true);
            if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
            IPelretor.swigObjectsOwned.Add(ret);
            return ret;
        }

        /// <summary>
        /// The impostor processor and the settings from CreateImpostorSettings are separate
        /// entries; releasing one early through its own Dispose leaves the other in place.
        /// </summary>
        public spImpostorProcessor CreateImpostorProcessor() {
            spImpostorProcessor ret = new spImpostorProcessor(PelretorPINVOKE.IPelretor_CreateImpostorProcessor(swigCPtr), true);
            if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
            IPelretor.swigObjectsOwned.Add(ret);
            return ret;
        }

        public spImpostorSettings CreateImpostorSettings() {
            spImpostorSettings ret = new spImpostorSettings(PelretorPINVOKE.IPelretor_CreateImpostorSettings(swigCPtr), true);
            if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
            IPelretor.swigObjectsOwned.Add(ret);
            return ret;
        }

        public spSurfaceMapper CreateSurfaceMapper() {
            spSurfaceMapper ret = new spSurfaceMapper(PelretorPINVOKE.IPelretor_CreateSurfaceMapper(swigCPtr), true);
            if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
            IPelretor.swigObjectsOwned.Add(ret);
            return ret;
        }

        /// <summary>
        /// The processor and the pipeline from CreateOcclusionMeshPipeline are different objects;
        /// creating one neither creates nor tracks the other.
        /// </summary>
        public spOcclusionMeshProcessor CreateOcclusionMeshProcessor() {
            spOcclusionMeshProcessor ret = new spOcclusionMeshProcessor(PelretorPINVOKE.IPelretor_CreateOcclusionMeshProcessor(swigCPtr), true);
            if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
            IPelretor.swigObjectsOwned.Add(ret);
            return ret;
        }

        public spImageComparer CreateImageComparer() {
            spImageComparer ret = new spImageComparer(PelretorPINVOKE.IPelretor_CreateImageComparer(swigCPtr), true);
            if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
            IPelretor.swigObjectsOwned.Add(ret);
            return ret;
        }

        public spRecommendedTextureSizeCalculator CreateRecommendedTextureSizeCalculator() {
            spRecommendedTextureSizeCalculator ret = new spRecommendedTextureSizeCalculator(PelretorPINVOKE.IPelretor_CreateRecommendedTextureSizeCalculator(swigCPtr), true);
            if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
            IPelretor.swigObjectsOwned.Add(ret);
            return ret;
        }

        public spPartRemover CreatePartRemover() {
            spPartRemover ret = new spPartRemover(PelretorPINVOKE.IPelretor_CreatePartRemover(swigCPtr), true);
            if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
            IPelretor.swigObjectsOwned.Add(ret);
            return ret;
        }

        /// <summary>
        /// The geometry tools here, like the part remover and the T-junction tool, take no geometry
        /// when created; the interface handle is their only input.
        /// </summary>
        public spWelder CreateWelder() {
            spWelder ret = new spWelder(PelretorPINVOKE.IPelretor_CreateWelder(swigCPtr), true);
            if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
            IPelretor.swigObjectsOwned.Add(ret);
            return ret;
        }

        public spTJunctionEliminator CreateTJunctionEliminator() {
            spTJunctionEliminator ret = new spTJunctionEliminator(PelretorPINVOKE.IPelretor_CreateTJunctionEliminator(swigCPtr), true);
            if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
            IPelretor.swigObjectsOwned.Add(ret);
            return ret;
        }

        /// <summary>
        /// The batch is tracked as one entry however many pipelines it is later given. Those
        /// pipelines have entries of their own only if they came from the factories in this class.
        /// </summary>
        public spPipelineBatch CreatePipelineBatch() {
            spPipelineBatch ret = new spPipelineBatch(PelretorPINVOKE.IPelretor_CreatePipelineBatch(swigCPtr), true);
            if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
            IPelretor.swigObjectsOwned.Add(ret);
            return ret;
        }

        /// <summary>
        /// Objects returned by the serializer's own methods are not added to the list by this
        /// class, because only the Create methods here call Add.
        /// </summary>
        public spPipelineSerializer CreatePipelineSerializer() {
            spPipelineSerializer ret = new spPipelineSerializer(PelretorPINVOKE.IPelretor_CreatePipelineSerializer(swigCPtr), true);
            if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
            IPelretor.swigObjectsOwned.Add(ret);
            return ret;
        }

        /// <summary>
        /// Tracked once. This class adds no entries for anything obtained from the pipeline
        /// afterwards.
        /// </summary>
        public spReductionPipeline CreateReductionPipeline() {
            spReductionPipeline ret = new spReductionPipeline(PelretorPINVOKE.IPelretor_CreateReductionPipeline(swigCPtr), true);
            if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
            IPelretor.swigObjectsOwned.Add(ret);
            return ret;
        }

        public spAggregationPipeline CreateAggregationPipeline() {
            spAggregationPipeline ret = new spAggregationPipeline(PelretorPINVOKE.IPelretor_CreateAggregationPipeline(swigCPtr), true);
            if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
            IPelretor.swigObjectsOwned.Add(ret);
            return ret;
        }

        /// <summary>
        /// A standalone settings object; this call ties it to no pipeline.
        /// </summary>
        public spPipelineSettings CreatePipelineSettings() {
            spPipelineSettings ret = new spPipelineSettings(PelretorPINVOKE.IPelretor_CreatePipelineSettings(swigCPtr), true);
            if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
            IPelretor.swigObjectsOwned.Add(ret);
            return ret;
        }

        public spRemeshingPipeline CreateRemeshingPipeline() {
            spRemeshingPipeline ret = new spRemeshingPipeline(PelretorPINVOKE.IPelretor_CreateRemeshingPipeline(swigCPtr), true);
            if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
            IPelretor.swigObjectsOwned.Add(ret);
            return ret;
        }

        public spPassthroughPipeline CreatePassthroughPipeline() {
            spPassthroughPipeline ret = new spPassthroughPipeline(PelretorPINVOKE.IPelretor_CreatePassthroughPipeline(swigCPtr), true);
            if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
            IPelretor.swigObjectsOwned.Add(ret);
            return ret;
        }

        /// <summary>
        /// The caster and the settings from CreateGeometryDataCasterSettings are two separate calls
        /// and two entries.
        /// </summary>
        public spGeometryDataCaster CreateGeometryDataCaster() {
            spGeometryDataCaster ret = new spGeometryDataCaster(PelretorPINVOKE.IPelretor_CreateGeometryDataCaster(swigCPtr), true);
            if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
            IPelretor.swigObjectsOwned.Add(ret);
            return ret;
        }

        public spGeometryDataCasterSettings CreateGeometryDataCasterSettings() {
            spGeometryDataCasterSettings ret = new spGeometryDataCasterSettings(PelretorPINVOKE.IPelretor_CreateGeometryDataCasterSettings(swigCPtr), true);
            if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
            IPelretor.swigObjectsOwned.Add(ret);
            return ret;
        }

        public spGenerateLightmapTexCoordSettings CreateGenerateLightmapTexCoordSettings() {
            spGenerateLightmapTexCoordSettings ret = new spGenerateLightmapTexCoordSettings(PelretorPINVOKE.IPelretor_CreateGenerateLightmapTexCoordSettings(swigCPtr), true);
            if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
            IPelretor.swigObjectsOwned.Add(ret);
            return ret;
        }

        public spBillboardCloudSettings CreateBillboardCloudSettings() {
            spBillboardCloudSettings ret = new spBillboardCloudSettings(PelretorPINVOKE.IPelretor_CreateBillboardCloudSettings(swigCPtr), true);
            if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
            IPelretor.swigObjectsOwned.Add(ret);
            return ret;
        }

        public spFlipbookSettings CreateFlipbookSettings() {
            spFlipbookSettings ret = new spFlipbookSettings(PelretorPINVOKE.IPelretor_CreateFlipbookSettings(swigCPtr), true);
            if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
            IPelretor.swigObjectsOwned.Add(ret);
            return ret;
        }

        /// <summary>
        /// The settings and the pipeline that share the ImpostorFromSingleView name come from two
        /// factories; calling both adds two entries.
        /// </summary>
        public spImpostorFromSingleViewSettings CreateImpostorFromSingleViewSettings() {
            spImpostorFromSingleViewSettings ret = new spImpostorFromSingleViewSettings(PelretorPINVOKE.IPelretor_CreateImpostorFromSingleViewSettings(swigCPtr), true);
            if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
            IPelretor.swigObjectsOwned.Add(ret);
            return ret;
        }

        public spImpostorFromSingleViewPipeline CreateImpostorFromSingleViewPipeline() {
            spImpostorFromSingleViewPipeline ret = new spImpostorFromSingleViewPipeline(PelretorPINVOKE.IPelretor_CreateImpostorFromSingleViewPipeline(swigCPtr), true);
            if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
            IPelretor.swigObjectsOwned.Add(ret);
            return ret;
        }

        public spBillboardCloudPipeline CreateBillboardCloudPipeline() {
            spBillboardCloudPipeline ret = new spBillboardCloudPipeline(PelretorPINVOKE.IPelretor_CreateBillboardCloudPipeline(swigCPtr), true);
            if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
            IPelretor.swigObjectsOwned.Add(ret);
            return ret;
        }

        /// <summary>
        /// A different native factory from CreateBillboardCloudPipeline even though the names
        /// overlap; each returns its own wrapper type.
        /// </summary>
        public spBillboardCloudVegetationPipeline CreateBillboardCloudVegetationPipeline() {
            spBillboardCloudVegetationPipeline ret = new spBillboardCloudVegetationPipeline(PelretorPINVOKE.IPelretor_CreateBillboardCloudVegetationPipeline(swigCPtr), true);
            if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
            IPelretor.swigObjectsOwned.Add(ret);
            return ret;
        }

        public spFlipbookPipeline CreateFlipbookPipeline() {
            spFlipbookPipeline ret = new spFlipbookPipeline(PelretorPINVOKE.IPelretor_CreateFlipbookPipeline(swigCPtr), true);
            if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
            IPelretor.swigObjectsOwned.Add(ret);
            return ret;
        }

        /// <summary>
        /// This is the array type GetWarningMessages and GetErrorMessages take. An array made here
        /// is disposed with the interface, so messages must be read from it before Dispose(true).
        /// </summary>
        public spStringArray CreateStringArray() {
            spStringArray ret = new spStringArray(PelretorPINVOKE.IPelretor_CreateStringArray(swigCPtr), true);
            if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
            IPelretor.swigObjectsOwned.Add(ret);
            return ret;
        }

        public spOcclusionMeshPipeline CreateOcclusionMeshPipeline() {
            spOcclusionMeshPipeline ret = new spOcclusionMeshPipeline(PelretorPINVOKE.IPelretor_CreateOcclusionMeshPipeline(swigCPtr), true);
            if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
            IPelretor.swigObjectsOwned.Add(ret);
            return ret;
        }

        public spModularSeamAnalyzer CreateModularSeamAnalyzer() {
            spModularSeamAnalyzer ret = new spModularSeamAnalyzer(PelretorPINVOKE.IPelretor_CreateModularSeamAnalyzer(swigCPtr), true);
            if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
            IPelretor.swigObjectsOwned.Add(ret);
            return ret;
        }

        /// <summary>
        /// The seams object, the analyzer from CreateModularSeamAnalyzer and the settings from
        /// CreateModularSeamSettings are three independent tracked objects with no links made here.
        /// </summary>
        public spModularSeams CreateModularSeams() {
            spModularSeams ret = new spModularSeams(PelretorPINVOKE.IPelretor_CreateModularSeams(swigCPtr), true);
            if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
            IPelretor.swigObjectsOwned.Add(ret);
            return ret;
        }

        public spModularSeamSettings CreateModularSeamSettings() {
            spModularSeamSettings ret = new spModularSeamSettings(PelretorPINVOKE.IPelretor_CreateModularSeamSettings(swigCPtr), true);
            if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
            IPelretor.swigObjectsOwned.Add(ret);
            return ret;
        }

        /// <summary>
        /// Distinct from CreateAttributeTessellationSettings and
        /// CreateAttributeTessellationSamplingSettings; making all three adds three entries.
        /// </summary>
        public spAttributeTessellation CreateAttributeTessellation() {
            spAttributeTessellation ret = new spAttributeTessellation(PelretorPINVOKE.IPelretor_CreateAttributeTessellation(swigCPtr), true);
            if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
            IPelretor.swigObjectsOwned.Add(ret);
            return ret;
        }

        public spQuadReductionProcessor CreateQuadReductionProcessor() {
            spQuadReductionProcessor ret = new spQuadReductionProcessor(PelretorPINVOKE.IPelretor_CreateQuadReductionProcessor(swigCPtr), true);
            if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
            IPelretor.swigObjectsOwned.Add(ret);
            return ret;
        }

        /// <summary>
        /// The quad reduction processor, pipeline and settings each come from their own factory, so
        /// making the full set tracks three wrappers.
        /// </summary>
        public spQuadReductionPipeline CreateQuadReductionPipeline() {
            spQuadReductionPipeline ret = new spQuadReductionPipeline(PelretorPINVOKE.IPelretor_CreateQuadReductionPipeline(swigCPtr), true);
            if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
            IPelretor.swigObjectsOwned.Add(ret);
            return ret;
        }

        public spQuadReductionSettings CreateQuadReductionSettings() {
            spQuadReductionSettings ret = new spQuadReductionSettings(PelretorPINVOKE.IPelretor_CreateQuadReductionSettings(swigCPtr), true);
            if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
            IPelretor.swigObjectsOwned.Add(ret);
            return ret;
        }

        public spShaderParameterSampler CreateShaderParameterSampler() {
            spShaderParameterSampler ret = new spShaderParameterSampler(PelretorPINVOKE.IPelretor_CreateShaderParameterSampler(swigCPtr), true);
            if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
            IPelretor.swigObjectsOwned.Add(ret);
            return ret;
        }

        public spShaderParameterSamplerState CreateShaderParameterSamplerState() {
            spShaderParameterSamplerState ret = new spShaderParameterSamplerState(PelretorPINVOKE.IPelretor_CreateShaderParameterSamplerState(swigCPtr), true);
            if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
            IPelretor.swigObjectsOwned.Add(ret);
            return ret;
        }

        /// <summary>
        /// The shader parameter factories each give one parameter object. Filling a
        /// CreateShaderParameterTable table with five of them still means six separate list
        /// entries.
        /// </summary>
        public spShaderParameterTexture CreateShaderParameterTexture() {
            spShaderParameterTexture ret = new spShaderParameterTexture(PelretorPINVOKE.IPelretor_CreateShaderParameterTexture(swigCPtr), true);
            if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
            IPelretor.swigObjectsOwned.Add(ret);
            return ret;
        }

        public spShaderParameterTextureArray CreateShaderParameterTextureArray() {
            spShaderParameterTextureArray ret = new spShaderParameterTextureArray(PelretorPINVOKE.IPelretor_CreateShaderParameterTextureArray(swigCPtr), true);
            if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
            IPelretor.swigObjectsOwned.Add(ret);
            return ret;
        }

        public spShaderParameterBuffer CreateShaderParameterBuffer() {
            spShaderParameterBuffer ret = new spShaderParameterBuffer(PelretorPINVOKE.IPelretor_CreateShaderParameterBuffer(swigCPtr), true);
            if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
            IPelretor.swigObjectsOwned.Add(ret);
            return ret;
        }

        public spShaderParameterTable CreateShaderParameterTable() {
            spShaderParameterTable ret = new spShaderParameterTable(PelretorPINVOKE.IPelretor_CreateShaderParameterTable(swigCPtr), true);
            if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
            IPelretor.swigObjectsOwned.Add(ret);
            return ret;
        }

        public spMaterialEvaluationShaderAttribute CreateMaterialEvaluationShaderAttribute() {
            spMaterialEvaluationShaderAttribute ret = new spMaterialEvaluationShaderAttribute(PelretorPINVOKE.IPelretor_CreateMaterialEvaluationShaderAttribute(swigCPtr), true);
            if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
            IPelretor.swigObjectsOwned.Add(ret);
            return ret;
        }

        public spMaterialEvaluationShaderAttributeTable CreateMaterialEvaluationShaderAttributeTable() {
            spMaterialEvaluationShaderAttributeTable ret = new spMaterialEvaluationShaderAttributeTable(PelretorPINVOKE.IPelretor_CreateMaterialEvaluationShaderAttributeTable(swigCPtr), true);
            if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
            IPelretor.swigObjectsOwned.Add(ret);
            return ret;
        }

        public spShaderEvaluationFunction CreateShaderEvaluationFunction() {
            spShaderEvaluationFunction ret = new spShaderEvaluationFunction(PelretorPINVOKE.IPelretor_CreateShaderEvaluationFunction(swigCPtr), true);
            if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
            IPelretor.swigObjectsOwned.Add(ret);
            return ret;
        }

        public spShaderEvaluationFunctionTable CreateShaderEvaluationFunctionTable() {
            spShaderEvaluationFunctionTable ret = new spShaderEvaluationFunctionTable(PelretorPINVOKE.IPelretor_CreateShaderEvaluationFunctionTable(swigCPtr), true);
            if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
            IPelretor.swigObjectsOwned.Add(ret);
            return ret;
        }

        /// <summary>
        /// The shader and the attribute, function and define objects created around it are all
        /// separate entries, disposed one by one in creation order rather than through the shader.
        /// </summary>
        public spMaterialEvaluationShader CreateMaterialEvaluationShader() {
            spMaterialEvaluationShader ret = new spMaterialEvaluationShader(PelretorPINVOKE.IPelretor_CreateMaterialEvaluationShader(swigCPtr), true);
            if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
            IPelretor.swigObjectsOwned.Add(ret);
            return ret;
        }

        /// <summary>
        /// A serializer for the shader objects; like CreatePipelineSerializer, anything its methods
        /// return is not tracked by this class.
        /// </summary>
        public spMaterialEvaluationShaderSerializer CreateMaterialEvaluationShaderSerializer() {
            spMaterialEvaluationShaderSerializer ret = new spMaterialEvaluationShaderSerializer(PelretorPINVOKE.IPelretor_CreateMaterialEvaluationShaderSerializer(swigCPtr), true);
            if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
            IPelretor.swigObjectsOwned.Add(ret);
            return ret;
        }

        public spHighDensityMeshReductionSettings CreateHighDensityMeshReductionSettings() {
            spHighDensityMeshReductionSettings ret = new spHighDensityMeshReductionSettings(PelretorPINVOKE.IPelretor_CreateHighDensityMeshReductionSettings(swigCPtr), true);
            if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
            IPelretor.swigObjectsOwned.Add(ret);
            return ret;
        }

        public spHighDensityMeshReductionPipeline CreateHighDensityMeshReductionPipeline() {
            spHighDensityMeshReductionPipeline ret = new spHighDensityMeshReductionPipeline(PelretorPINVOKE.IPelretor_CreateHighDensityMeshReductionPipeline(swigCPtr), true);
            if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
            IPelretor.swigObjectsOwned.Add(ret);
            return ret;
        }

        /// <summary>
        /// The high-density processor, its pipeline and its settings come from three separate
        /// native factories, with nothing linking them here.
        /// </summary>
        public spHighDensityMeshReductionProcessor CreateHighDensityMeshReductionProcessor() {
            spHighDensityMeshReductionProcessor ret = new spHighDensityMeshReductionProcessor(PelretorPINVOKE.IPelretor_CreateHighDensityMeshReductionProcessor(swigCPtr), true);
            if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
            IPelretor.swigObjectsOwned.Add(ret);
            return ret;
        }

        public spMaterialEvaluationShaderDefine CreateMaterialEvaluationShaderDefine() {
            spMaterialEvaluationShaderDefine ret = new spMaterialEvaluationShaderDefine(PelretorPINVOKE.IPelretor_CreateMaterialEvaluationShaderDefine(swigCPtr), true);
            if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
            IPelretor.swigObjectsOwned.Add(ret);
            return ret;
        }

        /// <summary>
        /// Tracked apart from the defines created by CreateMaterialEvaluationShaderDefine; adding
        /// defines to the table later creates no new entries.
        /// </summary>
        public spMaterialEvaluationShaderDefineTable CreateMaterialEvaluationShaderDefineTable() {
            spMaterialEvaluationShaderDefineTable ret = new spMaterialEvaluationShaderDefineTable(PelretorPINVOKE.IPelretor_CreateMaterialEvaluationShaderDefineTable(swigCPtr), true);
            if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
            IPelretor.swigObjectsOwned.Add(ret);
            return ret;
        }

        /// <summary>
        /// Like every factory in this class, its wrapper is freed by its own Dispose or by
        /// Dispose(true) on the interface. The list entry keeps the finalizer from ever reaching it
        /// first.
        /// </summary>
        public spTexCoordAdjuster CreateTexCoordAdjuster() {
            spTexCoordAdjuster ret = new spTexCoordAdjuster(PelretorPINVOKE.IPelretor_CreateTexCoordAdjuster(swigCPtr), true);
            if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
            IPelretor.swigObjectsOwned.Add(ret);
            return ret;
        }

        /// <summary>
        /// The returned pointer is wrapped with ownership set to false and is not added to the
        /// tracking list, so Dispose(true) disposes neither that wrapper nor the handler passed in.
        /// A zero result with no pending exception returns null.
        /// </summary>
        public ErrorHandler SetErrorHandler(ErrorHandler handler) {
            global::System.IntPtr cPtr = PelretorPINVOKE.IPelretor_SetErrorHandler(swigCPtr, ErrorHandler.getCPtr(handler));
            ErrorHandler ret = (cPtr == global::System.IntPtr.Zero) ? null : new ErrorHandler(cPtr, false);
            if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Each call crosses into native code; the managed side caches nothing, so repeated calls
        /// repeat the native call.
        /// </summary>
        public string GetVersion() {
            string ret = PelretorPINVOKE.IPelretor_GetVersion(swigCPtr);
            if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Forwards the four strings unchanged. contentJson is neither parsed nor checked on the
        /// managed side.
        /// </summary>
        public void SendTelemetry(string eventCategory, string integrationName, string integrationVersion, string contentJson) {
            PelretorPINVOKE.IPelretor_SendTelemetry(swigCPtr, eventCategory, integrationName, integrationVersion, contentJson);
            if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Reads the native state at the time of the call; the managed side keeps no copy of the
        /// flag.
        /// </summary>
        public bool WarningOccurred() {
            bool ret = PelretorPINVOKE.IPelretor_WarningOccurred(swigCPtr);
            if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public bool ErrorOccurred() {
            bool ret = PelretorPINVOKE.IPelretor_ErrorOccurred(swigCPtr);
            if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Returns nothing, so any messages can only come back through the array passed in,
        /// typically one from CreateStringArray.
        /// </summary>
        public void GetWarningMessages(spStringArray messages) {
            PelretorPINVOKE.IPelretor_GetWarningMessages(swigCPtr, spStringArray.getCPtr(messages));
            if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
        }

        public void GetErrorMessages(spStringArray messages) {
            PelretorPINVOKE.IPelretor_GetErrorMessages(swigCPtr, spStringArray.getCPtr(messages));
            if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Reaches a different native entry point from ClearErrorMessages, so clearing warnings
        /// leaves error messages as they were, and the reverse.
        /// </summary>
        public void ClearWarningMessages() {
            PelretorPINVOKE.IPelretor_ClearWarningMessages(swigCPtr);
            if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
        }

        public void ClearErrorMessages() {
            PelretorPINVOKE.IPelretor_ClearErrorMessages(swigCPtr);
            if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Generic setter keyed by name. The name is passed through unchecked, so a misspelled name
        /// can fail, if at all, only on the native side, and then surfaces through the
        /// pending-exception check.
        /// </summary>
        public void SetGlobalBoolSetting(string setting_name, bool value) {
            PelretorPINVOKE.IPelretor_SetGlobalBoolSetting(swigCPtr, setting_name, value);
            if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
        }

        public void SetGlobalIntSetting(string setting_name, int value) {
            PelretorPINVOKE.IPelretor_SetGlobalIntSetting(swigCPtr, setting_name, value);
            if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Takes a double, while the typed SetGlobalValidRealThresholdSetting further on takes a
        /// float.
        /// </summary>
        public void SetGlobalFloatSetting(string setting_name, double value) {
            PelretorPINVOKE.IPelretor_SetGlobalFloatSetting(swigCPtr, setting_name, value);
            if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
        }

        public void SetGlobalStringSetting(string setting_name, string value) {
            PelretorPINVOKE.IPelretor_SetGlobalStringSetting(swigCPtr, setting_name, value);
            if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Like the other named getters, it returns whatever the native call gives; a missing name
        /// produces no managed default or exception unless the native side leaves one pending.
        /// </summary>
        public bool GetGlobalBoolSetting(string setting_name) {
            bool ret = PelretorPINVOKE.IPelretor_GetGlobalBoolSetting(swigCPtr, setting_name);
            if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public int GetGlobalIntSetting(string setting_name) {
            int ret = PelretorPINVOKE.IPelretor_GetGlobalIntSetting(swigCPtr, setting_name);
            if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public double GetGlobalFloatSetting(string setting_name) {
            double ret = PelretorPINVOKE.IPelretor_GetGlobalFloatSetting(swigCPtr, setting_name);
            if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public string GetGlobalStringSetting(string setting_name) {
            string ret = PelretorPINVOKE.IPelretor_GetGlobalStringSetting(swigCPtr, setting_name);
            if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Reaches a different native entry point from SetGlobalStringSetting; which of the two is
        /// called decides where the value is stored.
        /// </summary>
        public void SetThreadLocalStringSetting(string setting_name, string value) {
            PelretorPINVOKE.IPelretor_SetThreadLocalStringSetting(swigCPtr, setting_name, value);
            if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// The counterpart read for SetThreadLocalStringSetting, through its own native entry point
        /// separate from GetGlobalStringSetting.
        /// </summary>
        public string GetThreadLocalStringSetting(string setting_name) {
            string ret = PelretorPINVOKE.IPelretor_GetThreadLocalStringSetting(swigCPtr, setting_name);
            if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// The overload without a file name calls a different native entry point from the
        /// three-argument form. logLevel is cast to int for the call.
        /// </summary>
        public void EnableLogToFile(ELogLevel logLevel, uint logDecorationMask) {
            PelretorPINVOKE.IPelretor_EnableLogToFile__SWIG_0(swigCPtr, (int)logLevel, logDecorationMask);
            if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// The overload without a decoration mask leaves the mask to the native default.
        /// </summary>
        public void EnableLogToFile(ELogLevel logLevel) {
            PelretorPINVOKE.IPelretor_EnableLogToFile__SWIG_2(swigCPtr, (int)logLevel);
            if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Passes logFileName to the second entry point as given; the managed side checks neither
        /// path nor emptiness.
        /// </summary>
        public void EnableLogToFile(ELogLevel logLevel, uint logDecorationMask, string logFileName) {
            PelretorPINVOKE.IPelretor_EnableLogToFile__SWIG_1(swigCPtr, (int)logLevel, logDecorationMask, logFileName);
            if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// The enum is cast to int before the call, so any ETangentSpaceMethod value, named or not,
        /// reaches the native side unchanged.
        /// </summary>
        public void SetGlobalDefaultTangentCalculatorTypeSetting(ETangentSpaceMethod value) {
            PelretorPINVOKE.IPelretor_SetGlobalDefaultTangentCalculatorTypeSetting(swigCPtr, (int)value);
            if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// The int from native code is cast to ETangentSpaceMethod without a range check. C# lets
        /// an enum hold a value with no named member, so a comparison against named values may
        /// match none of them.
        /// </summary>
        public ETangentSpaceMethod GetGlobalDefaultTangentCalculatorTypeSetting() {
            ETangentSpaceMethod ret = (ETangentSpaceMethod)PelretorPINVOKE.IPelretor_GetGlobalDefaultTangentCalculatorTypeSetting(swigCPtr);
            if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Each typed global flag from here on is a setter and getter pair over two native entry
        /// points, with the bool passed and returned directly.
        /// </summary>
        public void SetGlobalAllowDirectXSetting(bool value) {
            PelretorPINVOKE.IPelretor_SetGlobalAllowDirectXSetting(swigCPtr, value);
            if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
        }

        public bool GetGlobalAllowDirectXSetting() {
            bool ret = PelretorPINVOKE.IPelretor_GetGlobalAllowDirectXSetting(swigCPtr);
            if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public void SetGlobalAllowGPUAccelerationSetting(bool value) {
            PelretorPINVOKE.IPelretor_SetGlobalAllowGPUAccelerationSetting(swigCPtr, value);
            if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
        }

        public bool GetGlobalAllowGPUAccelerationSetting() {
            bool ret = PelretorPINVOKE.IPelretor_GetGlobalAllowGPUAccelerationSetting(swigCPtr);
            if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public void SetGlobalAllowTextureSamplingInterpolationSetting(bool value) {
            PelretorPINVOKE.IPelretor_SetGlobalAllowTextureSamplingInterpolationSetting(swigCPtr, value);
            if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
        }

        public bool GetGlobalAllowTextureSamplingInterpolationSetting() {
            bool ret = PelretorPINVOKE.IPelretor_GetGlobalAllowTextureSamplingInterpolationSetting(swigCPtr);
            if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public void SetGlobalAllowShadingNetworkCachingSetting(bool value) {
            PelretorPINVOKE.IPelretor_SetGlobalAllowShadingNetworkCachingSetting(swigCPtr, value);
            if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
        }

        public bool GetGlobalAllowShadingNetworkCachingSetting() {
            bool ret = PelretorPINVOKE.IPelretor_GetGlobalAllowShadingNetworkCachingSetting(swigCPtr);
            if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Another bool pair; setting it has no managed-side effect on the distribution settings
        /// elsewhere in this class.
        /// </summary>
        public void SetGlobalAllowDistributionLocalFallbackSetting(bool value) {
            PelretorPINVOKE.IPelretor_SetGlobalAllowDistributionLocalFallbackSetting(swigCPtr, value);
            if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
        }

        public bool GetGlobalAllowDistributionLocalFallbackSetting() {
            bool ret = PelretorPINVOKE.IPelretor_GetGlobalAllowDistributionLocalFallbackSetting(swigCPtr);
            if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public void SetGlobalUnpackFBXInPelretorTempDirectorySetting(bool value) {
            PelretorPINVOKE.IPelretor_SetGlobalUnpackFBXInPelretorTempDirectorySetting(swigCPtr, value);
            if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
        }

        public bool GetGlobalUnpackFBXInPelretorTempDirectorySetting() {
            bool ret = PelretorPINVOKE.IPelretor_GetGlobalUnpackFBXInPelretorTempDirectorySetting(swigCPtr);
            if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public void SetGlobalCacheToDiskSetting(bool value) {
            PelretorPINVOKE.IPelretor_SetGlobalCacheToDiskSetting(swigCPtr, value);
            if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
        }

        public bool GetGlobalCacheToDiskSetting() {
            bool ret = PelretorPINVOKE.IPelretor_GetGlobalCacheToDiskSetting(swigCPtr);
            if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public void SetGlobalPreventDirectXThreadingOptimizationsSetting(bool value) {
            PelretorPINVOKE.IPelretor_SetGlobalPreventDirectXThreadingOptimizationsSetting(swigCPtr, value);
            if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
        }

        public bool GetGlobalPreventDirectXThreadingOptimizationsSetting() {
            bool ret = PelretorPINVOKE.IPelretor_GetGlobalPreventDirectXThreadingOptimizationsSetting(swigCPtr);
            if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// The uint goes through unchanged; the managed side puts no range on the value, so 0 and
        /// uint.MaxValue are both passed as they are.
        /// </summary>
        public void SetGlobalLogicalCoreLimitSetting(uint value) {
            PelretorPINVOKE.IPelretor_SetGlobalLogicalCoreLimitSetting(swigCPtr, value);
            if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
        }

        public uint GetGlobalLogicalCoreLimitSetting() {
            uint ret = PelretorPINVOKE.IPelretor_GetGlobalLogicalCoreLimitSetting(swigCPtr);
            if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public void SetGlobalMaskFPExceptionsSetting(bool value) {
            PelretorPINVOKE.IPelretor_SetGlobalMaskFPExceptionsSetting(swigCPtr, value);
            if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
        }

        public bool GetGlobalMaskFPExceptionsSetting() {
            bool ret = PelretorPINVOKE.IPelretor_GetGlobalMaskFPExceptionsSetting(swigCPtr);
            if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// The only typed setter taking a float; the value is not compared against anything on the
        /// managed side before the call.
        /// </summary>
        public void SetGlobalValidRealThresholdSetting(float value) {
            PelretorPINVOKE.IPelretor_SetGlobalValidRealThresholdSetting(swigCPtr, value);
            if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
        }

        public float GetGlobalValidRealThresholdSetting() {
            float ret = PelretorPINVOKE.IPelretor_GetGlobalValidRealThresholdSetting(swigCPtr);
            if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// This switch is separate from creating validators with CreateGeometryValidator or
        /// CreateSceneValidator; neither affects the other in this class.
        /// </summary>
        public void SetGlobalValidateProcessingSetting(bool value) {
            PelretorPINVOKE.IPelretor_SetGlobalValidateProcessingSetting(swigCPtr, value);
            if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
        }

        public bool GetGlobalValidateProcessingSetting() {
            bool ret = PelretorPINVOKE.IPelretor_GetGlobalValidateProcessingSetting(swigCPtr);
            if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Its own native pair, distinct from the plain validate-processing pair just above, so
        /// setting one does not set the other from this side.
        /// </summary>
        public void SetGlobalValidateProcessingAssertOnErrorSetting(bool value) {
            PelretorPINVOKE.IPelretor_SetGlobalValidateProcessingAssertOnErrorSetting(swigCPtr, value);
            if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
        }

        public bool GetGlobalValidateProcessingAssertOnErrorSetting() {
            bool ret = PelretorPINVOKE.IPelretor_GetGlobalValidateProcessingAssertOnErrorSetting(swigCPtr);
            if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public void SetGlobalIgnorePNGGammaOnImageLoadSetting(bool value) {
            PelretorPINVOKE.IPelretor_SetGlobalIgnorePNGGammaOnImageLoadSetting(swigCPtr, value);
            if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
        }

        public bool GetGlobalIgnorePNGGammaOnImageLoadSetting() {
            bool ret = PelretorPINVOKE.IPelretor_GetGlobalIgnorePNGGammaOnImageLoadSetting(swigCPtr);
            if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// The debug level is a plain uint passed unchanged; no named levels are checked on the
        /// managed side.
        /// </summary>
        public void SetGlobalValidateProcessingDebugLevelSetting(uint value) {
            PelretorPINVOKE.IPelretor_SetGlobalValidateProcessingDebugLevelSetting(swigCPtr, value);
            if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
        }

        public uint GetGlobalValidateProcessingDebugLevelSetting() {
            uint ret = PelretorPINVOKE.IPelretor_GetGlobalValidateProcessingDebugLevelSetting(swigCPtr);
            if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// The directory string is passed as given; the managed code does not check that it exists
        /// or create it.
        /// </summary>
        public void SetGlobalValidateProcessingOutputDirectorySetting(string value) {
            PelretorPINVOKE.IPelretor_SetGlobalValidateProcessingOutputDirectorySetting(swigCPtr, value);
            if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
        }

        public string GetGlobalValidateProcessingOutputDirectorySetting() {
            string ret = PelretorPINVOKE.IPelretor_GetGlobalValidateProcessingOutputDirectorySetting(swigCPtr);
            if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// One of several logging pairs, along with log-to-file, flush-per-row, trace-window and
        /// internal-log output, each going through its own native entry point.
        /// </summary>
        public void SetGlobalEnableLogSetting(bool value) {
            PelretorPINVOKE.IPelretor_SetGlobalEnableLogSetting(swigCPtr, value);
            if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
        }

        public bool GetGlobalEnableLogSetting() {
            bool ret = PelretorPINVOKE.IPelretor_GetGlobalEnableLogSetting(swigCPtr);
            if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public void SetGlobalLogToFileSetting(bool value) {
            PelretorPINVOKE.IPelretor_SetGlobalLogToFileSetting(swigCPtr, value);
            if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
        }

        public bool GetGlobalLogToFileSetting() {
            bool ret = PelretorPINVOKE.IPelretor_GetGlobalLogToFileSetting(swigCPtr);
            if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public void SetGlobalFlushLogPerRowSetting(bool value) {
            PelretorPINVOKE.IPelretor_SetGlobalFlushLogPerRowSetting(swigCPtr, value);
            if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
        }

        public bool GetGlobalFlushLogPerRowSetting() {
            bool ret = PelretorPINVOKE.IPelretor_GetGlobalFlushLogPerRowSetting(swigCPtr);
            if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public void SetGlobalLogOutputToTraceWindowSetting(bool value) {
            PelretorPINVOKE.IPelretor_SetGlobalLogOutputToTraceWindowSetting(swigCPtr, value);
            if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
        }

        public bool GetGlobalLogOutputToTraceWindowSetting() {
            bool ret = PelretorPINVOKE.IPelretor_GetGlobalLogOutputToTraceWindowSetting(swigCPtr);
            if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// The ELogLevel value is cast to int for the call, matching how the EnableLogToFile
        /// overloads pass their logLevel.
        /// </summary>
        public void SetGlobalLogLevelSetting(ELogLevel value) {
            PelretorPINVOKE.IPelretor_SetGlobalLogLevelSetting(swigCPtr, (int)value);
            if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Like the tangent getter, the int is cast back to ELogLevel without a range check, so
        /// unnamed values come through unchanged.
        /// </summary>
        public ELogLevel GetGlobalLogLevelSetting() {
            ELogLevel ret = (ELogLevel)PelretorPINVOKE.IPelretor_GetGlobalLogLevelSetting(swigCPtr);
            if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// The same uint mask type that EnableLogToFile takes as logDecorationMask; the value is
        /// passed through without masking.
        /// </summary>
        public void SetGlobalLogDecorationMaskSetting(uint value) {
            PelretorPINVOKE.IPelretor_SetGlobalLogDecorationMaskSetting(swigCPtr, value);
            if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
        }

        public uint GetGlobalLogDecorationMaskSetting() {
            uint ret = PelretorPINVOKE.IPelretor_GetGlobalLogDecorationMaskSetting(swigCPtr);
            if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// A global file-name setting reached separately from EnableLogToFile's logFileName
        /// parameter and from SetThreadLocalLogFileNameSetting.
        /// </summary>
        public void SetGlobalLogFileNameSetting(string value) {
            PelretorPINVOKE.IPelretor_SetGlobalLogFileNameSetting(swigCPtr, value);
            if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
        }

        public string GetGlobalLogFileNameSetting() {
            string ret = PelretorPINVOKE.IPelretor_GetGlobalLogFileNameSetting(swigCPtr);
            if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// The EInputSceneValidationActionType value is sent as an int; the getter below casts it
        /// back with no range check.
        /// </summary>
        public void SetGlobalInputSceneValidationActionSetting(EInputSceneValidationActionType value) {
            PelretorPINVOKE.IPelretor_SetGlobalInputSceneValidationActionSetting(swigCPtr, (int)value);
            if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
        }

        public EInputSceneValidationActionType GetGlobalInputSceneValidationActionSetting() {
            EInputSceneValidationActionType ret = (EInputSceneValidationActionType)PelretorPINVOKE.IPelretor_GetGlobalInputSceneValidationActionSetting(swigCPtr);
            if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// A bool pair about the error handler, kept apart from SetErrorHandler; changing either
        /// through this class does not call the other.
        /// </summary>
        public void SetGlobalReportErrorCodesToErrorHandlerSetting(bool value) {
            PelretorPINVOKE.IPelretor_SetGlobalReportErrorCodesToErrorHandlerSetting(swigCPtr, value);
            if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
        }

        public bool GetGlobalReportErrorCodesToErrorHandlerSetting() {
            bool ret = PelretorPINVOKE.IPelretor_GetGlobalReportErrorCodesToErrorHandlerSetting(swigCPtr);
            if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// The device string is passed as given; the managed side does not enumerate devices or
        /// match the name against anything.
        /// </summary>
        public void SetGlobalVulkanDeviceSetting(string value) {
            PelretorPINVOKE.IPelretor_SetGlobalVulkanDeviceSetting(swigCPtr, value);
            if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
        }

        public string GetGlobalVulkanDeviceSetting() {
            string ret = PelretorPINVOKE.IPelretor_GetGlobalVulkanDeviceSetting(swigCPtr);
            if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// This path and the GLSLC path below are plain string pairs, not checked for existence
        /// before the native call.
        /// </summary>
        public void SetGlobalDXCPathSetting(string value) {
            PelretorPINVOKE.IPelretor_SetGlobalDXCPathSetting(swigCPtr, value);
            if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
        }

        public string GetGlobalDXCPathSetting() {
            string ret = PelretorPINVOKE.IPelretor_GetGlobalDXCPathSetting(swigCPtr);
            if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public void SetGlobalGLSLCPathSetting(string value) {
            PelretorPINVOKE.IPelretor_SetGlobalGLSLCPathSetting(swigCPtr, value);
            if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
        }

        public string GetGlobalGLSLCPathSetting() {
            string ret = PelretorPINVOKE.IPelretor_GetGlobalGLSLCPathSetting(swigCPtr);
            if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public void SetGlobalBatchLogPathSetting(string value) {
            PelretorPINVOKE.IPelretor_SetGlobalBatchLogPathSetting(swigCPtr, value);
            if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
        }

        public string GetGlobalBatchLogPathSetting() {
            string ret = PelretorPINVOKE.IPelretor_GetGlobalBatchLogPathSetting(swigCPtr);
            if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// The grid settings from here on are string, uint or bool pairs, each mapped to its own
        /// native entry point without conversion or checks.
        /// </summary>
        public void SetGlobalGridAgentsTableFilePathSetting(string value) {
            PelretorPINVOKE.IPelretor_SetGlobalGridAgentsTableFilePathSetting(swigCPtr, value);
            if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
        }

        public string GetGlobalGridAgentsTableFilePathSetting() {
            string ret = PelretorPINVOKE.IPelretor_GetGlobalGridAgentsTableFilePathSetting(swigCPtr);
            if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// The timeout is a uint passed unchanged, so 0 is sent as 0 and nothing on the managed
        /// side replaces it with a default.
        /// </summary>
        public void SetGlobalGridDiscoverTimeoutSetting(uint value) {
            PelretorPINVOKE.IPelretor_SetGlobalGridDiscoverTimeoutSetting(swigCPtr, value);
            if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
        }

        public uint GetGlobalGridDiscoverTimeoutSetting() {
            uint ret = PelretorPINVOKE.IPelretor_GetGlobalGridDiscoverTimeoutSetting(swigCPtr);
            if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public void SetGlobalGridAgentLoadLimitSetting(uint value) {
            PelretorPINVOKE.IPelretor_SetGlobalGridAgentLoadLimitSetting(swigCPtr, value);
            if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
        }

        public uint GetGlobalGridAgentLoadLimitSetting() {
            uint ret = PelretorPINVOKE.IPelretor_GetGlobalGridAgentLoadLimitSetting(swigCPtr);
            if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public void SetGlobalGridAgentDiscoveryDelaySetting(uint value) {
            PelretorPINVOKE.IPelretor_SetGlobalGridAgentDiscoveryDelaySetting(swigCPtr, value);
            if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
        }

        public uint GetGlobalGridAgentDiscoveryDelaySetting() {
            uint ret = PelretorPINVOKE.IPelretor_GetGlobalGridAgentDiscoveryDelaySetting(swigCPtr);
            if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// The retry limit goes through as given; the managed side neither counts nor enforces
        /// retries.
        /// </summary>
        public void SetGlobalGridRetryLimitForFailedJobSetting(uint value) {
            PelretorPINVOKE.IPelretor_SetGlobalGridRetryLimitForFailedJobSetting(swigCPtr, value);
            if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
        }

        public uint GetGlobalGridRetryLimitForFailedJobSetting() {
            uint ret = PelretorPINVOKE.IPelretor_GetGlobalGridRetryLimitForFailedJobSetting(swigCPtr);
            if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public void SetGlobalGridAgentBalancerJobToleranceSetting(uint value) {
            PelretorPINVOKE.IPelretor_SetGlobalGridAgentBalancerJobToleranceSetting(swigCPtr, value);
            if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
        }

        public uint GetGlobalGridAgentBalancerJobToleranceSetting() {
            uint ret = PelretorPINVOKE.IPelretor_GetGlobalGridAgentBalancerJobToleranceSetting(swigCPtr);
            if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// A bool grid pair that changes no other grid setting in this class.
        /// </summary>
        public void SetGlobalGridEnableAgentIpSortingSetting(bool value) {
            PelretorPINVOKE.IPelretor_SetGlobalGridEnableAgentIpSortingSetting(swigCPtr, value);
            if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
        }

        public bool GetGlobalGridEnableAgentIpSortingSetting() {
            bool ret = PelretorPINVOKE.IPelretor_GetGlobalGridEnableAgentIpSortingSetting(swigCPtr);
            if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public void SetGlobalGridOverloadedTimeoutSetting(uint value) {
            PelretorPINVOKE.IPelretor_SetGlobalGridOverloadedTimeoutSetting(swigCPtr, value);
            if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
        }

        public uint GetGlobalGridOverloadedTimeoutSetting() {
            uint ret = PelretorPINVOKE.IPelretor_GetGlobalGridOverloadedTimeoutSetting(swigCPtr);
            if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public void SetGlobalGridEnableVerboseLoggingSetting(bool value) {
            PelretorPINVOKE.IPelretor_SetGlobalGridEnableVerboseLoggingSetting(swigCPtr, value);
            if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
        }

        public bool GetGlobalGridEnableVerboseLoggingSetting() {
            bool ret = PelretorPINVOKE.IPelretor_GetGlobalGridEnableVerboseLoggingSetting(swigCPtr);
            if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public void SetGlobalLogOutputToInternalLogSetting(bool value) {
            PelretorPINVOKE.IPelretor_SetGlobalLogOutputToInternalLogSetting(swigCPtr, value);
            if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
        }

        public bool GetGlobalLogOutputToInternalLogSetting() {
            bool ret = PelretorPINVOKE.IPelretor_GetGlobalLogOutputToInternalLogSetting(swigCPtr);
            if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Another bool pair reached through its own native entry point; it has no managed-side
        /// link to SetGlobalVulkanDeviceSetting.
        /// </summary>
        public void SetGlobalEnableVulkanValidationLayersSetting(bool value) {
            PelretorPINVOKE.IPelretor_SetGlobalEnableVulkanValidationLayersSetting(swigCPtr, value);
            if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
        }

        public bool GetGlobalEnableVulkanValidationLayersSetting() {
            bool ret = PelretorPINVOKE.IPelretor_GetGlobalEnableVulkanValidationLayersSetting(swigCPtr);
            if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// The per-thread counterpart of SetGlobalLogFileNameSetting, reached through a separate
        /// native entry point, so setting one does not change the other from this side.
        /// </summary>
        public void SetThreadLocalLogFileNameSetting(string value) {
            PelretorPINVOKE.IPelretor_SetThreadLocalLogFileNameSetting(swigCPtr, value);
            if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// The last pair: returns the string from its own native getter, with the same
        /// pending-exception rethrow as every other call in the class.
        /// </summary>
        public string GetThreadLocalLogFileNameSetting() {
            string ret = PelretorPINVOKE.IPelretor_GetThreadLocalLogFileNameSetting(swigCPtr);
            if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

    }
}
