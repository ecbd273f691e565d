// Places a floating element against its reference with Floating UI. The component imports
// floating-ui.core.js and floating-ui.dom.js first; they set window.FloatingUIDOM. Popover.js and
// Dropdown.js place their content through updateTooltip too.

// The reference each floating element was last placed against.
export const references = new WeakMap();

const oppositeSides = { top: "bottom", right: "left", bottom: "top", left: "right" };

export async function updateTooltip(tooltip, arrow, reference, placement) {
    const { computePosition, offset, flip, shift, arrow: arrowMiddleware } = window.FloatingUIDOM;
    references.set(tooltip, reference);
    const middleware = [offset(8), flip(), shift({ padding: 4 })];
    if (arrow) middleware.push(arrowMiddleware({ element: arrow }));
    const position = await computePosition(reference, tooltip, { placement, middleware });
    Object.assign(tooltip.style, { left: `${position.x}px`, top: `${position.y}px` });
    if (arrow) {
        // The arrow sits half out of the side that faces the reference.
        const { x, y } = position.middlewareData.arrow;
        Object.assign(arrow.style, {
            left: x != null ? `${x}px` : "",
            top: y != null ? `${y}px` : "",
            right: "",
            bottom: "",
            [oppositeSides[position.placement.split("-")[0]]]: "-4px",
        });
    }
}

export function showTooltip(tooltip) {
    tooltip.classList.add("is-visible");
}

export function hideTooltip(tooltip) {
    tooltip.classList.remove("is-visible");
}
