import { references, updateTooltip } from "./Tooltip.js";

// Placement takes Floating UI's names, and also the "bottom-right" style, where right means end
// and left means start.
export function updateDropdown(content, toggle, placement) {
    return updateTooltip(content, null, toggle, placement.replace(/-right$/, "-end").replace(/-left$/, "-start"));
}

export function handleOutsideClick(content, dotNetRef, autoClose) {
    closeOnClick(content, dotNetRef, "HideDropdown", autoClose);
}

// Listens for the clicks after an opening. A click outside the content calls the hide method once,
// and with closeInside a click inside does too. A click on the toggle is left to the toggle's own
// handler, which closes the content; calling hide as well would close it and open it again.
export function closeOnClick(content, dotNetRef, hide, closeInside) {
    const toggle = references.get(content);
    const onClick = event => {
        if (content.contains(event.target) && !closeInside) return;
        document.removeEventListener("click", onClick);
        if (!toggle?.contains(event.target)) dotNetRef.invokeMethodAsync(hide);
    };
    document.addEventListener("click", onClick);
}
