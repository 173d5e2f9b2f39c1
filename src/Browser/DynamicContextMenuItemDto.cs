/*
 * Serializable description of one context-menu entry, with label, command, icon and flags; Submenu
 * nests further entries of the same type, so the entries form a tree.
 */
using System;
using System.Collections.Generic;

namespace IServer.Browser;

[Serializable]
public class DynamicContextMenuItemDto
{
    public string Label { get; set; }
    public string Command { get; set; }
    public string IconSource { get; set; }
    public bool IsSeparator { get; set; }
    public bool IsDisabled { get; set; }
    public List<DynamicContextMenuItemDto> Submenu { get; set; }
}
