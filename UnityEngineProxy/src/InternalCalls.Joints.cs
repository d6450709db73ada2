/*
 * Forwards joint property calls from managed code to native functions whose addresses sit in a
 * table that starts at funcPointers. Each of the 41 static methods reads one 8-byte entry at its
 * own fixed byte offset. On first use it turns that entry into a D_26_delegateType delegate and
 * caches it in its own static field, so later calls skip the lookup. Each call passes the native
 * handle from m_CachedPtr of the given object, or 0 when the object is null, together with the
 * unchanged int argument. Offsets run from 4576 to 4896 in steps of 8, so the table must hold
 * entries through byte 4903 before any of these methods is first called.
 */
using UnityEngine;
using System.Runtime.InteropServices;
namespace UnityEngineProxy
{
	
	public static partial class InternalCalls
	{
		/// <summary>
		/// Passes the int value and the joint's native handle to the function stored at byte offset
		/// 4576 of the table. Nothing is returned, so any effect comes only from what the native
		/// function does with these two arguments.
		/// </summary>
		public unsafe static void Joint_CUSTOM_INTERNAL_set_anchor ( System.Object self , int paramValue )
		{
			// A null field means this entry has not been bound yet. Once bound, the delegate is
			// reused for the life of the static field, so a table entry rewritten after the first
			// call is never seen by this method.
			if ( Joint_CUSTOM_INTERNAL_set_anchorDelegate == null )
				Joint_CUSTOM_INTERNAL_set_anchorDelegate = (D_26_delegateType)Marshal.GetDelegateForFunctionPointer ( new System.IntPtr ( *(long*)((byte*)funcPointers + 4576) ) , typeof ( D_26_delegateType ) );
			// The cast to UnityEngine.Object throws InvalidCastException when the argument is
			// non-null and of another type. A null argument does not throw; it reaches the native
			// function as handle 0. The handle is read fresh on every call, not cached with the
			// delegate.
			Joint_CUSTOM_INTERNAL_set_anchorDelegate ( self != null ? ((UnityEngine.Object)self).m_CachedPtr : 0 , paramValue );
		}
		
		/// <summary>
		/// Although named as a getter, this has the same void signature and delegate type as the
		/// setters, so it hands no value back to its caller. Its entry at 4584 sits directly after
		/// set_anchor's.
		/// </summary>
		public unsafe static void Joint_CUSTOM_INTERNAL_get_connectedAnchor ( System.Object self , int paramValue )
		{
			if ( Joint_CUSTOM_INTERNAL_get_connectedAnchorDelegate == null )
				Joint_CUSTOM_INTERNAL_get_connectedAnchorDelegate = (D_26_delegateType)Marshal.GetDelegateForFunctionPointer ( new System.IntPtr ( *(long*)((byte*)funcPointers + 4584) ) , typeof ( D_26_delegateType ) );
			Joint_CUSTOM_INTERNAL_get_connectedAnchorDelegate ( self != null ? ((UnityEngine.Object)self).m_CachedPtr : 0 , paramValue );
		}
		
		/// <summary>
		/// Paired with the getter above, but the two use separate cached fields and separate table
		/// entries. Binding one never binds the other, and a zero entry in one does not stop the
		/// other from working.
		/// </summary>
		public unsafe static void Joint_CUSTOM_INTERNAL_set_connectedAnchor ( System.Object self , int paramValue )
		{
			if ( Joint_CUSTOM_INTERNAL_set_connectedAnchorDelegate == null )
				Joint_CUSTOM_INTERNAL_set_connectedAnchorDelegate = (D_26_delegateType)Marshal.GetDelegateForFunctionPointer ( new System.IntPtr ( *(long*)((byte*)funcPointers + 4592) ) , typeof ( D_26_delegateType ) );
			Joint_CUSTOM_INTERNAL_set_connectedAnchorDelegate ( self != null ? ((UnityEngine.Object)self).m_CachedPtr : 0 , paramValue );
		}
		
		/// <summary>
		/// The HingeJoint methods occupy offsets 4600 through 4640 as three get/set pairs: motor,
		/// limits and spring. In each pair the getter's entry comes 8 bytes before its setter's.
		/// </summary>
		public unsafe static void HingeJoint_CUSTOM_INTERNAL_get_motor ( System.Object self , int paramValue )
		{
			if ( HingeJoint_CUSTOM_INTERNAL_get_motorDelegate == null )
				HingeJoint_CUSTOM_INTERNAL_get_motorDelegate = (D_26_delegateType)Marshal.GetDelegateForFunctionPointer ( new System.IntPtr ( *(long*)((byte*)funcPointers + 4600) ) , typeof ( D_26_delegateType ) );
			// With self null this becomes the delegate called with (0, paramValue). With a joint
			// object, whatever m_CachedPtr holds at this moment is passed.
			HingeJoint_CUSTOM_INTERNAL_get_motorDelegate ( self != null ? ((UnityEngine.Object)self).m_CachedPtr : 0 , paramValue );
		}
		
		/// <summary>
		/// Setter for motor, bound from offset 4608, one entry past the getter at 4600.
		/// </summary>
		public unsafe static void HingeJoint_CUSTOM_INTERNAL_set_motor ( System.Object self , int paramValue )
		{
			if ( HingeJoint_CUSTOM_INTERNAL_set_motorDelegate == null )
				HingeJoint_CUSTOM_INTERNAL_set_motorDelegate = (D_26_delegateType)Marshal.GetDelegateForFunctionPointer ( new System.IntPtr ( *(long*)((byte*)funcPointers + 4608) ) , typeof ( D_26_delegateType ) );
			HingeJoint_CUSTOM_INTERNAL_set_motorDelegate ( self != null ? ((UnityEngine.Object)self).m_CachedPtr : 0 , paramValue );
		}
		
		/// <summary>
		/// The limits getter reads its entry at 4616, which is 4600 plus 2 × 8, two entries past
		/// get_motor.
		/// </summary>
		public unsafe static void HingeJoint_CUSTOM_INTERNAL_get_limits ( System.Object self , int paramValue )
		{
			if ( HingeJoint_CUSTOM_INTERNAL_get_limitsDelegate == null )
				HingeJoint_CUSTOM_INTERNAL_get_limitsDelegate = (D_26_delegateType)Marshal.GetDelegateForFunctionPointer ( new System.IntPtr ( *(long*)((byte*)funcPointers + 4616) ) , typeof ( D_26_delegateType ) );
			HingeJoint_CUSTOM_INTERNAL_get_limitsDelegate ( self != null ? ((UnityEngine.Object)self).m_CachedPtr : 0 , paramValue );
		}
		
		/// <summary>
		/// The limits setter uses offset 4624. The getter and setter share D_26_delegateType but
		/// hold distinct delegates, each bound to its own entry.
		/// </summary>
		public unsafe static void HingeJoint_CUSTOM_INTERNAL_set_limits ( System.Object self , int paramValue )
		{
			if ( HingeJoint_CUSTOM_INTERNAL_set_limitsDelegate == null )
				HingeJoint_CUSTOM_INTERNAL_set_limitsDelegate = (D_26_delegateType)Marshal.GetDelegateForFunctionPointer ( new System.IntPtr ( *(long*)((byte*)funcPointers + 4624) ) , typeof ( D_26_delegateType ) );
			HingeJoint_CUSTOM_INTERNAL_set_limitsDelegate ( self != null ? ((UnityEngine.Object)self).m_CachedPtr : 0 , paramValue );
		}
		
		/// <summary>
		/// The spring getter binds from 4632, which is 4600 plus 4 × 8.
		/// </summary>
		public unsafe static void HingeJoint_CUSTOM_INTERNAL_get_spring ( System.Object self , int paramValue )
		{
			if ( HingeJoint_CUSTOM_INTERNAL_get_springDelegate == null )
				HingeJoint_CUSTOM_INTERNAL_get_springDelegate = (D_26_delegateType)Marshal.GetDelegateForFunctionPointer ( new System.IntPtr ( *(long*)((byte*)funcPointers + 4632) ) , typeof ( D_26_delegateType ) );
			HingeJoint_CUSTOM_INTERNAL_get_springDelegate ( self != null ? ((UnityEngine.Object)self).m_CachedPtr : 0 , paramValue );
		}
		
		/// <summary>
		/// The spring setter at 4640 is the last HingeJoint entry. The next offset, 4648, belongs
		/// to CharacterJoint.
		/// </summary>
		public unsafe static void HingeJoint_CUSTOM_INTERNAL_set_spring ( System.Object self , int paramValue )
		{
			if ( HingeJoint_CUSTOM_INTERNAL_set_springDelegate == null )
				HingeJoint_CUSTOM_INTERNAL_set_springDelegate = (D_26_delegateType)Marshal.GetDelegateForFunctionPointer ( new System.IntPtr ( *(long*)((byte*)funcPointers + 4640) ) , typeof ( D_26_delegateType ) );
			HingeJoint_CUSTOM_INTERNAL_set_springDelegate ( self != null ? ((UnityEngine.Object)self).m_CachedPtr : 0 , paramValue );
		}
		
		/// <summary>
		/// The CharacterJoint methods fill offsets 4648 through 4768 as eight get/set pairs, each
		/// getter directly before its setter. The pairs cover the swing axis, the low and high
		/// twist limits, the two swing limits, target rotation, target angular velocity and
		/// rotation drive.
		/// </summary>
		public unsafe static void CharacterJoint_CUSTOM_INTERNAL_get_swingAxis ( System.Object self , int paramValue )
		{
			if ( CharacterJoint_CUSTOM_INTERNAL_get_swingAxisDelegate == null )
				CharacterJoint_CUSTOM_INTERNAL_get_swingAxisDelegate = (D_26_delegateType)Marshal.GetDelegateForFunctionPointer ( new System.IntPtr ( *(long*)((byte*)funcPointers + 4648) ) , typeof ( D_26_delegateType ) );
			CharacterJoint_CUSTOM_INTERNAL_get_swingAxisDelegate ( self != null ? ((UnityEngine.Object)self).m_CachedPtr : 0 , paramValue );
		}
		
		/// <summary>
		/// The swing axis setter reads offset 4656. Like every method here, it gives no sign of
		/// whether the native call succeeded.
		/// </summary>
		public unsafe static void CharacterJoint_CUSTOM_INTERNAL_set_swingAxis ( System.Object self , int paramValue )
		{
			if ( CharacterJoint_CUSTOM_INTERNAL_set_swingAxisDelegate == null )
				CharacterJoint_CUSTOM_INTERNAL_set_swingAxisDelegate = (D_26_delegateType)Marshal.GetDelegateForFunctionPointer ( new System.IntPtr ( *(long*)((byte*)funcPointers + 4656) ) , typeof ( D_26_delegateType ) );
			CharacterJoint_CUSTOM_INTERNAL_set_swingAxisDelegate ( self != null ? ((UnityEngine.Object)self).m_CachedPtr : 0 , paramValue );
		}
		
		/// <summary>
		/// Offset 4664 is 4648 plus 2 × 8, the entry two slots past get_swingAxis.
		/// </summary>
		public unsafe static void CharacterJoint_CUSTOM_INTERNAL_get_lowTwistLimit ( System.Object self , int paramValue )
		{
			if ( CharacterJoint_CUSTOM_INTERNAL_get_lowTwistLimitDelegate == null )
				CharacterJoint_CUSTOM_INTERNAL_get_lowTwistLimitDelegate = (D_26_delegateType)Marshal.GetDelegateForFunctionPointer ( new System.IntPtr ( *(long*)((byte*)funcPointers + 4664) ) , typeof ( D_26_delegateType ) );
			CharacterJoint_CUSTOM_INTERNAL_get_lowTwistLimitDelegate ( self != null ? ((UnityEngine.Object)self).m_CachedPtr : 0 , paramValue );
		}
		
		/// <summary>
		/// The low twist limit setter at 4672 completes the second CharacterJoint pair.
		/// </summary>
		public unsafe static void CharacterJoint_CUSTOM_INTERNAL_set_lowTwistLimit ( System.Object self , int paramValue )
		{
			if ( CharacterJoint_CUSTOM_INTERNAL_set_lowTwistLimitDelegate == null )
				CharacterJoint_CUSTOM_INTERNAL_set_lowTwistLimitDelegate = (D_26_delegateType)Marshal.GetDelegateForFunctionPointer ( new System.IntPtr ( *(long*)((byte*)funcPointers + 4672) ) , typeof ( D_26_delegateType ) );
			CharacterJoint_CUSTOM_INTERNAL_set_lowTwistLimitDelegate ( self != null ? ((UnityEngine.Object)self).m_CachedPtr : 0 , paramValue );
		}
		
		/// <summary>
		/// The high twist limit getter binds from 4680, which is 4648 plus 4 × 8.
		/// </summary>
		public unsafe static void CharacterJoint_CUSTOM_INTERNAL_get_highTwistLimit ( System.Object self , int paramValue )
		{
			if ( CharacterJoint_CUSTOM_INTERNAL_get_highTwistLimitDelegate == null )
				CharacterJoint_CUSTOM_INTERNAL_get_highTwistLimitDelegate = (D_26_delegateType)Marshal.GetDelegateForFunctionPointer ( new System.IntPtr ( *(long*)((byte*)funcPointers + 4680) ) , typeof ( D_26_delegateType ) );
			CharacterJoint_CUSTOM_INTERNAL_get_highTwistLimitDelegate ( self != null ? ((UnityEngine.Object)self).m_CachedPtr : 0 , paramValue );
		}
		
		/// <summary>
		/// The high twist limit setter at 4688. Its delegate field is independent of the low twist
		/// limit's, so the two limits bind separately.
		/// </summary>
		public unsafe static void CharacterJoint_CUSTOM_INTERNAL_set_highTwistLimit ( System.Object self , int paramValue )
		{
			if ( CharacterJoint_CUSTOM_INTERNAL_set_highTwistLimitDelegate == null )
				CharacterJoint_CUSTOM_INTERNAL_set_highTwistLimitDelegate = (D_26_delegateType)Marshal.GetDelegateForFunctionPointer ( new System.IntPtr ( *(long*)((byte*)funcPointers + 4688) ) , typeof ( D_26_delegateType ) );
			CharacterJoint_CUSTOM_INTERNAL_set_highTwistLimitDelegate ( self != null ? ((UnityEngine.Object)self).m_CachedPtr : 0 , paramValue );
		}
		
		/// <summary>
		/// The swing1 limit getter at 4696 and setter at 4704 form the fifth CharacterJoint pair.
		/// The swing2 limit pair follows at 4712 and 4720.
		/// </summary>
		public unsafe static void CharacterJoint_CUSTOM_INTERNAL_get_swing1Limit ( System.Object self , int paramValue )
		{
			if ( CharacterJoint_CUSTOM_INTERNAL_get_swing1LimitDelegate == null )
				CharacterJoint_CUSTOM_INTERNAL_get_swing1LimitDelegate = (D_26_delegateType)Marshal.GetDelegateForFunctionPointer ( new System.IntPtr ( *(long*)((byte*)funcPointers + 4696) ) , typeof ( D_26_delegateType ) );
			CharacterJoint_CUSTOM_INTERNAL_get_swing1LimitDelegate ( self != null ? ((UnityEngine.Object)self).m_CachedPtr : 0 , paramValue );
		}
		
		public unsafe static void CharacterJoint_CUSTOM_INTERNAL_set_swing1Limit ( System.Object self , int paramValue )
		{
			if ( CharacterJoint_CUSTOM_INTERNAL_set_swing1LimitDelegate == null )
				CharacterJoint_CUSTOM_INTERNAL_set_swing1LimitDelegate = (D_26_delegateType)Marshal.GetDelegateForFunctionPointer ( new System.IntPtr ( *(long*)((byte*)funcPointers + 4704) ) , typeof ( D_26_delegateType ) );
			CharacterJoint_CUSTOM_INTERNAL_set_swing1LimitDelegate ( self != null ? ((UnityEngine.Object)self).m_CachedPtr : 0 , paramValue );
		}
		
		/// <summary>
		/// The swing2 limit getter. 4712 minus 4696 is 16, exactly two entries after the swing1
		/// getter.
		/// </summary>
		public unsafe static void CharacterJoint_CUSTOM_INTERNAL_get_swing2Limit ( System.Object self , int paramValue )
		{
			if ( CharacterJoint_CUSTOM_INTERNAL_get_swing2LimitDelegate == null )
				CharacterJoint_CUSTOM_INTERNAL_get_swing2LimitDelegate = (D_26_delegateType)Marshal.GetDelegateForFunctionPointer ( new System.IntPtr ( *(long*)((byte*)funcPointers + 4712) ) , typeof ( D_26_delegateType ) );
			CharacterJoint_CUSTOM_INTERNAL_get_swing2LimitDelegate ( self != null ? ((UnityEngine.Object)self).m_CachedPtr : 0 , paramValue );
		}
		
		public unsafe static void CharacterJoint_CUSTOM_INTERNAL_set_swing2Limit ( System.Object self , int paramValue )
		{
			if ( CharacterJoint_CUSTOM_INTERNAL_set_swing2LimitDelegate == null )
				CharacterJoint_CUSTOM_INTERNAL_set_swing2LimitDelegate = (D_26_delegateType)Marshal.GetDelegateForFunctionPointer ( new System.IntPtr ( *(long*)((byte*)funcPointers + 4720) ) , typeof ( D_26_delegateType ) );
			CharacterJoint_CUSTOM_INTERNAL_set_swing2LimitDelegate ( self != null ? ((UnityEngine.Object)self).m_CachedPtr : 0 , paramValue );
		}
		
		/// <summary>
		/// Checking the cached field and assigning it are separate steps with no lock. Two threads
		/// that both find the field null may each build a delegate, but both wrap the same entry
		/// and the later assignment is the one kept.
		/// </summary>
		public unsafe static void CharacterJoint_CUSTOM_INTERNAL_get_targetRotation ( System.Object self , int paramValue )
		{
			if ( CharacterJoint_CUSTOM_INTERNAL_get_targetRotationDelegate == null )
				CharacterJoint_CUSTOM_INTERNAL_get_targetRotationDelegate = (D_26_delegateType)Marshal.GetDelegateForFunctionPointer ( new System.IntPtr ( *(long*)((byte*)funcPointers + 4728) ) , typeof ( D_26_delegateType ) );
			CharacterJoint_CUSTOM_INTERNAL_get_targetRotationDelegate ( self != null ? ((UnityEngine.Object)self).m_CachedPtr : 0 , paramValue );
		}
		
		/// <summary>
		/// The target rotation setter at 4736, paired with the getter at 4728.
		/// </summary>
		public unsafe static void CharacterJoint_CUSTOM_INTERNAL_set_targetRotation ( System.Object self , int paramValue )
		{
			if ( CharacterJoint_CUSTOM_INTERNAL_set_targetRotationDelegate == null )
				CharacterJoint_CUSTOM_INTERNAL_set_targetRotationDelegate = (D_26_delegateType)Marshal.GetDelegateForFunctionPointer ( new System.IntPtr ( *(long*)((byte*)funcPointers + 4736) ) , typeof ( D_26_delegateType ) );
			CharacterJoint_CUSTOM_INTERNAL_set_targetRotationDelegate ( self != null ? ((UnityEngine.Object)self).m_CachedPtr : 0 , paramValue );
		}
		
		/// <summary>
		/// The target angular velocity getter at 4744 and setter at 4752 form the seventh
		/// CharacterJoint pair.
		/// </summary>
		public unsafe static void CharacterJoint_CUSTOM_INTERNAL_get_targetAngularVelocity ( System.Object self , int paramValue )
		{
			if ( CharacterJoint_CUSTOM_INTERNAL_get_targetAngularVelocityDelegate == null )
				CharacterJoint_CUSTOM_INTERNAL_get_targetAngularVelocityDelegate = (D_26_delegateType)Marshal.GetDelegateForFunctionPointer ( new System.IntPtr ( *(long*)((byte*)funcPointers + 4744) ) , typeof ( D_26_delegateType ) );
			CharacterJoint_CUSTOM_INTERNAL_get_targetAngularVelocityDelegate ( self != null ? ((UnityEngine.Object)self).m_CachedPtr : 0 , paramValue );
		}
		
		public unsafe static void CharacterJoint_CUSTOM_INTERNAL_set_targetAngularVelocity ( System.Object self , int paramValue )
		{
			if ( CharacterJoint_CUSTOM_INTERNAL_set_targetAngularVelocityDelegate == null )
				CharacterJoint_CUSTOM_INTERNAL_set_targetAngularVelocityDelegate = (D_26_delegateType)Marshal.GetDelegateForFunctionPointer ( new System.IntPtr ( *(long*)((byte*)funcPointers + 4752) ) , typeof ( D_26_delegateType ) );
			CharacterJoint_CUSTOM_INTERNAL_set_targetAngularVelocityDelegate ( self != null ? ((UnityEngine.Object)self).m_CachedPtr : 0 , paramValue );
		}
		
		/// <summary>
		/// The rotation drive getter at 4760 and setter at 4768 form the last CharacterJoint pair.
		/// After it, the offsets continue straight into ConfigurableJoint.
		/// </summary>
		public unsafe static void CharacterJoint_CUSTOM_INTERNAL_get_rotationDrive ( System.Object self , int paramValue )
		{
			if ( CharacterJoint_CUSTOM_INTERNAL_get_rotationDriveDelegate == null )
				CharacterJoint_CUSTOM_INTERNAL_get_rotationDriveDelegate = (D_26_delegateType)Marshal.GetDelegateForFunctionPointer ( new System.IntPtr ( *(long*)((byte*)funcPointers + 4760) ) , typeof ( D_26_delegateType ) );
			CharacterJoint_CUSTOM_INTERNAL_get_rotationDriveDelegate ( self != null ? ((UnityEngine.Object)self).m_CachedPtr : 0 , paramValue );
		}
		
		public unsafe static void CharacterJoint_CUSTOM_INTERNAL_set_rotationDrive ( System.Object self , int paramValue )
		{
			if ( CharacterJoint_CUSTOM_INTERNAL_set_rotationDriveDelegate == null )
				CharacterJoint_CUSTOM_INTERNAL_set_rotationDriveDelegate = (D_26_delegateType)Marshal.GetDelegateForFunctionPointer ( new System.IntPtr ( *(long*)((byte*)funcPointers + 4768) ) , typeof ( D_26_delegateType ) );
			CharacterJoint_CUSTOM_INTERNAL_set_rotationDriveDelegate ( self != null ? ((UnityEngine.Object)self).m_CachedPtr : 0 , paramValue );
		}
		
		/// <summary>
		/// The ConfigurableJoint methods start at 4776 with the secondary axis getter and setter.
		/// Six motion setters follow, then limit get/set pairs, ending at 4896.
		/// </summary>
		public unsafe static void ConfigurableJoint_CUSTOM_INTERNAL_get_secondaryAxis ( System.Object self , int paramValue )
		{
			if ( ConfigurableJoint_CUSTOM_INTERNAL_get_secondaryAxisDelegate == null )
				ConfigurableJoint_CUSTOM_INTERNAL_get_secondaryAxisDelegate = (D_26_delegateType)Marshal.GetDelegateForFunctionPointer ( new System.IntPtr ( *(long*)((byte*)funcPointers + 4776) ) , typeof ( D_26_delegateType ) );
			ConfigurableJoint_CUSTOM_INTERNAL_get_secondaryAxisDelegate ( self != null ? ((UnityEngine.Object)self).m_CachedPtr : 0 , paramValue );
		}
		
		/// <summary>
		/// The secondary axis setter at 4784, one entry after its getter.
		/// </summary>
		public unsafe static void ConfigurableJoint_CUSTOM_INTERNAL_set_secondaryAxis ( System.Object self , int paramValue )
		{
			if ( ConfigurableJoint_CUSTOM_INTERNAL_set_secondaryAxisDelegate == null )
				ConfigurableJoint_CUSTOM_INTERNAL_set_secondaryAxisDelegate = (D_26_delegateType)Marshal.GetDelegateForFunctionPointer ( new System.IntPtr ( *(long*)((byte*)funcPointers + 4784) ) , typeof ( D_26_delegateType ) );
			ConfigurableJoint_CUSTOM_INTERNAL_set_secondaryAxisDelegate ( self != null ? ((UnityEngine.Object)self).m_CachedPtr : 0 , paramValue );
		}
		
		/// <summary>
		/// The six Set_Custom_Prop methods are setters with no matching getter in this class. Their
		/// offsets are X at 4792, Y at 4800, Z at 4808, and angular X, Y and Z at 4816, 4824 and
		/// 4832. Each is 8 bytes past the previous one.
		/// </summary>
		public unsafe static void ConfigurableJoint_Set_Custom_PropXMotion ( System.Object self , int paramValue )
		{
			if ( ConfigurableJoint_Set_Custom_PropXMotionDelegate == null )
				ConfigurableJoint_Set_Custom_PropXMotionDelegate = (D_26_delegateType)Marshal.GetDelegateForFunctionPointer ( new System.IntPtr ( *(long*)((byte*)funcPointers + 4792) ) , typeof ( D_26_delegateType ) );
			ConfigurableJoint_Set_Custom_PropXMotionDelegate ( self != null ? ((UnityEngine.Object)self).m_CachedPtr : 0 , paramValue );
		}
		
		/// <summary>
		/// The Y motion setter uses offset 4800, the second of the six motion entries.
		/// </summary>
		public unsafe static void ConfigurableJoint_Set_Custom_PropYMotion ( System.Object self , int paramValue )
		{
			if ( ConfigurableJoint_Set_Custom_PropYMotionDelegate == null )
				ConfigurableJoint_Set_Custom_PropYMotionDelegate = (D_26_delegateType)Marshal.GetDelegateForFunctionPointer ( new System.IntPtr ( *(long*)((byte*)funcPointers + 4800) ) , typeof ( D_26_delegateType ) );
			ConfigurableJoint_Set_Custom_PropYMotionDelegate ( self != null ? ((UnityEngine.Object)self).m_CachedPtr : 0 , paramValue );
		}
		
		/// <summary>
		/// The Z motion setter uses 4808, which is 4792 plus 2 × 8.
		/// </summary>
		public unsafe static void ConfigurableJoint_Set_Custom_PropZMotion ( System.Object self , int paramValue )
		{
			if ( ConfigurableJoint_Set_Custom_PropZMotionDelegate == null )
				ConfigurableJoint_Set_Custom_PropZMotionDelegate = (D_26_delegateType)Marshal.GetDelegateForFunctionPointer ( new System.IntPtr ( *(long*)((byte*)funcPointers + 4808) ) , typeof ( D_26_delegateType ) );
			ConfigurableJoint_Set_Custom_PropZMotionDelegate ( self != null ? ((UnityEngine.Object)self).m_CachedPtr : 0 , paramValue );
		}
		
		/// <summary>
		/// The angular X motion setter at 4816 starts the three angular motion entries. It shares
		/// the delegate type and argument handling of the linear ones.
		/// </summary>
		public unsafe static void ConfigurableJoint_Set_Custom_PropAngularXMotion ( System.Object self , int paramValue )
		{
			if ( ConfigurableJoint_Set_Custom_PropAngularXMotionDelegate == null )
				ConfigurableJoint_Set_Custom_PropAngularXMotionDelegate = (D_26_delegateType)Marshal.GetDelegateForFunctionPointer ( new System.IntPtr ( *(long*)((byte*)funcPointers + 4816) ) , typeof ( D_26_delegateType ) );
			ConfigurableJoint_Set_Custom_PropAngularXMotionDelegate ( self != null ? ((UnityEngine.Object)self).m_CachedPtr : 0 , paramValue );
		}
		
		public unsafe static void ConfigurableJoint_Set_Custom_PropAngularYMotion ( System.Object self , int paramValue )
		{
			if ( ConfigurableJoint_Set_Custom_PropAngularYMotionDelegate == null )
				ConfigurableJoint_Set_Custom_PropAngularYMotionDelegate = (D_26_delegateType)Marshal.GetDelegateForFunctionPointer ( new System.IntPtr ( *(long*)((byte*)funcPointers + 4824) ) , typeof ( D_26_delegateType ) );
			ConfigurableJoint_Set_Custom_PropAngularYMotionDelegate ( self != null ? ((UnityEngine.Object)self).m_CachedPtr : 0 , paramValue );
		}
		
		/// <summary>
		/// The angular Z motion setter at 4832 is the last motion entry. The linear limit pair
		/// starts at 4840.
		/// </summary>
		public unsafe static void ConfigurableJoint_Set_Custom_PropAngularZMotion ( System.Object self , int paramValue )
		{
			if ( ConfigurableJoint_Set_Custom_PropAngularZMotionDelegate == null )
				ConfigurableJoint_Set_Custom_PropAngularZMotionDelegate = (D_26_delegateType)Marshal.GetDelegateForFunctionPointer ( new System.IntPtr ( *(long*)((byte*)funcPointers + 4832) ) , typeof ( D_26_delegateType ) );
			ConfigurableJoint_Set_Custom_PropAngularZMotionDelegate ( self != null ? ((UnityEngine.Object)self).m_CachedPtr : 0 , paramValue );
		}
		
		/// <summary>
		/// The linear limit getter at 4840 and setter at 4848. They are bound and cached
		/// independently, like every other pair here.
		/// </summary>
		public unsafe static void ConfigurableJoint_CUSTOM_INTERNAL_get_linearLimit ( System.Object self , int paramValue )
		{
			if ( ConfigurableJoint_CUSTOM_INTERNAL_get_linearLimitDelegate == null )
				ConfigurableJoint_CUSTOM_INTERNAL_get_linearLimitDelegate = (D_26_delegateType)Marshal.GetDelegateForFunctionPointer ( new System.IntPtr ( *(long*)((byte*)funcPointers + 4840) ) , typeof ( D_26_delegateType ) );
			ConfigurableJoint_CUSTOM_INTERNAL_get_linearLimitDelegate ( self != null ? ((UnityEngine.Object)self).m_CachedPtr : 0 , paramValue );
		}
		
		public unsafe static void ConfigurableJoint_CUSTOM_INTERNAL_set_linearLimit ( System.Object self , int paramValue )
		{
			if ( ConfigurableJoint_CUSTOM_INTERNAL_set_linearLimitDelegate == null )
				ConfigurableJoint_CUSTOM_INTERNAL_set_linearLimitDelegate = (D_26_delegateType)Marshal.GetDelegateForFunctionPointer ( new System.IntPtr ( *(long*)((byte*)funcPointers + 4848) ) , typeof ( D_26_delegateType ) );
			ConfigurableJoint_CUSTOM_INTERNAL_set_linearLimitDelegate ( self != null ? ((UnityEngine.Object)self).m_CachedPtr : 0 , paramValue );
		}
		
		/// <summary>
		/// The low angular X limit getter binds from 4856, and its setter from 4864.
		/// </summary>
		public unsafe static void ConfigurableJoint_CUSTOM_INTERNAL_get_lowAngularXLimit ( System.Object self , int paramValue )
		{
			if ( ConfigurableJoint_CUSTOM_INTERNAL_get_lowAngularXLimitDelegate == null )
				ConfigurableJoint_CUSTOM_INTERNAL_get_lowAngularXLimitDelegate = (D_26_delegateType)Marshal.GetDelegateForFunctionPointer ( new System.IntPtr ( *(long*)((byte*)funcPointers + 4856) ) , typeof ( D_26_delegateType ) );
			ConfigurableJoint_CUSTOM_INTERNAL_get_lowAngularXLimitDelegate ( self != null ? ((UnityEngine.Object)self).m_CachedPtr : 0 , paramValue );
		}
		
		public unsafe static void ConfigurableJoint_CUSTOM_INTERNAL_set_lowAngularXLimit ( System.Object self , int paramValue )
		{
			if ( ConfigurableJoint_CUSTOM_INTERNAL_set_lowAngularXLimitDelegate == null )
				ConfigurableJoint_CUSTOM_INTERNAL_set_lowAngularXLimitDelegate = (D_26_delegateType)Marshal.GetDelegateForFunctionPointer ( new System.IntPtr ( *(long*)((byte*)funcPointers + 4864) ) , typeof ( D_26_delegateType ) );
			ConfigurableJoint_CUSTOM_INTERNAL_set_lowAngularXLimitDelegate ( self != null ? ((UnityEngine.Object)self).m_CachedPtr : 0 , paramValue );
		}
		
		/// <summary>
		/// The high angular X limit getter at 4872 and setter at 4880 follow directly after the low
		/// angular X pair.
		/// </summary>
		public unsafe static void ConfigurableJoint_CUSTOM_INTERNAL_get_highAngularXLimit ( System.Object self , int paramValue )
		{
			if ( ConfigurableJoint_CUSTOM_INTERNAL_get_highAngularXLimitDelegate == null )
				ConfigurableJoint_CUSTOM_INTERNAL_get_highAngularXLimitDelegate = (D_26_delegateType)Marshal.GetDelegateForFunctionPointer ( new System.IntPtr ( *(long*)((byte*)funcPointers + 4872) ) , typeof ( D_26_delegateType ) );
			ConfigurableJoint_CUSTOM_INTERNAL_get_highAngularXLimitDelegate ( self != null ? ((UnityEngine.Object)self).m_CachedPtr : 0 , paramValue );
		}
		
		public unsafe static void ConfigurableJoint_CUSTOM_INTERNAL_set_highAngularXLimit ( System.Object self , int paramValue )
		{
			if ( ConfigurableJoint_CUSTOM_INTERNAL_set_highAngularXLimitDelegate == null )
				ConfigurableJoint_CUSTOM_INTERNAL_set_highAngularXLimitDelegate = (D_26_delegateType)Marshal.GetDelegateForFunctionPointer ( new System.IntPtr ( *(long*)((byte*)funcPointers + 4880) ) , typeof ( D_26_delegateType ) );
			ConfigurableJoint_CUSTOM_INTERNAL_set_highAngularXLimitDelegate ( self != null ? ((UnityEngine.Object)self).m_CachedPtr : 0 , paramValue );
		}
		
		/// <summary>
		/// The angular Y limit getter at 4888 is the second-to-last entry used in this class.
		/// </summary>
		public unsafe static void ConfigurableJoint_CUSTOM_INTERNAL_get_angularYLimit ( System.Object self , int paramValue )
		{
			if ( ConfigurableJoint_CUSTOM_INTERNAL_get_angularYLimitDelegate == null )
				ConfigurableJoint_CUSTOM_INTERNAL_get_angularYLimitDelegate = (D_26_delegateType)Marshal.GetDelegateForFunctionPointer ( new System.IntPtr ( *(long*)((byte*)funcPointers + 4888) ) , typeof ( D_26_delegateType ) );
			ConfigurableJoint_CUSTOM_INTERNAL_get_angularYLimitDelegate ( self != null ? ((UnityEngine.Object)self).m_CachedPtr : 0 , paramValue );
		}
		
		/// <summary>
		/// The angular Y limit setter at 4896 is the highest offset read here. Reading its 8 bytes
		/// touches bytes 4896 through 4903 of the table.
		/// </summary>
		public unsafe static void ConfigurableJoint_CUSTOM_INTERNAL_set_angularYLimit ( System.Object self , int paramValue )
		{
			if ( ConfigurableJoint_CUSTOM_INTERNAL_set_angularYLimitDelegate == null )
				ConfigurableJoint_CUSTOM_INTERNAL_set_angularYLimitDelegate = (D_26_delegateType)Marshal.GetDelegateForFunctionPointer ( new System.IntPtr ( *(long*)((byte*)funcPointers + 4896) ) , typeof ( D_26_delegateType ) );
			ConfigurableJoint_CUSTOM_INTERNAL_set_angularYLimitDelegate ( self != null ? ((UnityEngine.Object)self).m_CachedPtr : 0 , paramValue );
		}
	}
}
