/* Stands in for User32's FindWindow and SendMessage on X11, for Mono: App.config maps
   User32.dll to this library (libuser32.so, built beside Clock.exe by Clock.csproj). */
#include <string.h>
#include <X11/Xlib.h>

/* The first window at or below w whose name equals title, 0 if none. */
static Window Find(Display *display, Window w, const char *title)
{
	Window root, parent, *children, found = 0;
	unsigned int count, i;
	char *name;
	if (XFetchName(display, w, &name))
	{
		if (strcmp(name, title) == 0)
			found = w;
		XFree(name);
	}
	if (!found && XQueryTree(display, w, &root, &parent, &children, &count))
	{
		for (i = 0; i < count && !found; i++)
			found = Find(display, children[i], title);
		if (children)
			XFree(children);
	}
	return found;
}

/* The class name is ignored. */
int FindWindow(const char *className, const char *windowName)
{
	Display *display = XOpenDisplay(NULL);
	Window found;
	if (!display)
		return 0;
	found = Find(display, DefaultRootWindow(display), windowName);
	XCloseDisplay(display);
	return (int)found;
}

/* Only WM_SYSCOMMAND with SC_RESTORE does anything: it maps and raises the window
   (XCloseDisplay flushes the request). */
int SendMessage(unsigned int hWnd, unsigned int message, int wParam, int lParam)
{
	Display *display;
	if (message != 274 || wParam != 0xf120)
		return 0;
	display = XOpenDisplay(NULL);
	if (!display)
		return 0;
	XMapRaised(display, hWnd);
	XCloseDisplay(display);
	return 1;
}
