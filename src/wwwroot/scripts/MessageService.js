// Shows messages in a stack over the page. A message goes after its duration in seconds; with a
// null duration it stays until it is clicked.
let count = 0;

function show(kind, text, durationSeconds) {
    let stack = document.querySelector(".b-messages");
    if (!stack) {
        stack = document.createElement("div");
        stack.className = "b-messages";
        document.body.appendChild(stack);
    }
    const element = document.createElement("div");
    element.id = `b-message-${++count}`;
    element.className = `b-message b-message-${kind}`;
    element.setAttribute("role", kind === "error" ? "alert" : "status");
    element.textContent = text;
    if (durationSeconds == null) {
        element.addEventListener("click", () => element.remove());
    } else {
        setTimeout(() => element.remove(), durationSeconds * 1000);
    }
    stack.appendChild(element);
    return element.id;
}

export const message = {
    info: (text, durationSeconds) => show("info", text, durationSeconds),
    success: (text, durationSeconds) => show("success", text, durationSeconds),
    error: (text, durationSeconds) => show("error", text, durationSeconds),
    warning: (text, durationSeconds) => show("warning", text, durationSeconds),
};
