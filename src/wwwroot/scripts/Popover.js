import { updateTooltip } from "./Tooltip.js";
import { closeOnClick } from "./Dropdown.js";

export function updatePopover(content, toggle, arrow, placement) {
    return updateTooltip(content, arrow, toggle, placement);
}

// Clicks inside the content keep the popover open.
export function handleOutsideClick(content, dotNetRef) {
    closeOnClick(content, dotNetRef, "HidePopover", false);
}
