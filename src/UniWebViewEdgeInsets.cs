/// <summary>
/// A serializable set of four integer insets with value equality. Equality compares all four
/// fields, and the hash sums them. Each public member first defers to its delegate bridge when one
/// is set.
/// </summary>
[System.Serializable]
public class UniWebViewEdgeInsets
{
	public int top;

	public int left;

	public int bottom;

	public int right;

	private static XLua.DelegateBridge _c__Hotfix0_ctor;

	private static XLua.DelegateBridge __Hotfix0_op_Equality;

	private static XLua.DelegateBridge __Hotfix0_op_Inequality;

	private static XLua.DelegateBridge __Hotfix0_GetHashCode;

	private static XLua.DelegateBridge __Hotfix0_Equals;

	/// <summary>
	/// The fields are assigned before the bridge runs, so a bridge receives an instance that is
	/// already filled in.
	/// </summary>
	public UniWebViewEdgeInsets(int aTop, int aLeft, int aBottom, int aRight)
	{
		top = aTop;
		left = aLeft;
		bottom = aBottom;
		right = aRight;
		XLua.DelegateBridge delegateBridge = _c__Hotfix0_ctor;
		if (delegateBridge != null)
		{
			delegateBridge.__Gen_Delegate_Imp584(this, aTop, aLeft, aBottom, aRight);
		}
	}

	/// <summary>
	/// Two null references compare equal, and a null left operand never equals a non-null right
	/// one. Otherwise the result comes from Equals, which also returns false for a null right
	/// operand.
	/// </summary>
	public static bool operator ==(UniWebViewEdgeInsets inset1, UniWebViewEdgeInsets inset2)
	{
		XLua.DelegateBridge delegateBridge = __Hotfix0_op_Equality;
		if (delegateBridge != null)
		{
			return delegateBridge.__Gen_Delegate_Imp124(inset1, inset2);
		}
		if (ReferenceEquals(inset1, null))
		{
			return ReferenceEquals(inset2, null);
		}
		return inset1.Equals(inset2);
	}

	/// <summary>
	/// Mirrors operator == case by case, so the two operators give opposite results.
	/// </summary>
	public static bool operator !=(UniWebViewEdgeInsets inset1, UniWebViewEdgeInsets inset2)
	{
		XLua.DelegateBridge delegateBridge = __Hotfix0_op_Inequality;
		if (delegateBridge != null)
		{
			return delegateBridge.__Gen_Delegate_Imp124(inset1, inset2);
		}
		if (ReferenceEquals(inset1, null))
		{
			return !ReferenceEquals(inset2, null);
		}
		return !inset1.Equals(inset2);
	}

	public override int GetHashCode()
	{
		XLua.DelegateBridge delegateBridge = __Hotfix0_GetHashCode;
		if (delegateBridge != null)
		{
			return delegateBridge.__Gen_Delegate_Imp138(this);
		}
		// Equal insets always have equal sums, but the sum collides easily. For example, (1,2,3,4)
		// and (4,3,2,1) both hash from 10.
		return (top + left + bottom + right).GetHashCode();
	}

	public override bool Equals(object obj)
	{
		XLua.DelegateBridge delegateBridge = __Hotfix0_Equals;
		if (delegateBridge != null)
		{
			return delegateBridge.__Gen_Delegate_Imp124(this, obj);
		}
		// The runtime types must match exactly, so an instance of a derived type never equals a
		// base instance.
		if (obj == null || GetType() != obj.GetType())
		{
			return false;
		}
		UniWebViewEdgeInsets uniWebViewEdgeInsets = (UniWebViewEdgeInsets)obj;
		return top == uniWebViewEdgeInsets.top && left == uniWebViewEdgeInsets.left && bottom == uniWebViewEdgeInsets.bottom && right == uniWebViewEdgeInsets.right;
	}

	/// <summary>
	/// Returns object's reference-based hash, skipping both the override and its bridge.
	/// </summary>
	public int BaseGetHashCode()
	{
		return base.GetHashCode();
	}

	public bool BaseEquals(object obj)
	{
		return base.Equals(obj);
	}
}
