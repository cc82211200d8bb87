var next = "js.html";
