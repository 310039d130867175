/*
 * Bit flags for reorderable list options, combined with |; for example, DisableReordering |
 * HideAddButton equals 3.
 */
using System;

namespace Rotorz.Games.Collections
{
	[Flags]
	public enum ReorderableListFlags
	{
		DisableReordering = 1,
		HideAddButton = 2,
		HideRemoveButtons = 4,
		DisableContextMenu = 8,
		DisableDuplicateCommand = 16,
		DisableAutoFocus = 32,
		ShowIndices = 64,
		DisableAutoScroll = 256,
		ShowSizeField = 512
	}
}
