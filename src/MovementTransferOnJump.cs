using System;

/// <summary>
/// Four explicitly numbered options, so each member keeps a fixed integer value.
/// </summary>
[Serializable]
public enum MovementTransferOnJump
{
	None = 0,
	InitTransfer = 1,
	PermaTransfer = 2,
	PermaLocked = 3,
}
