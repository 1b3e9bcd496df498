/*
 * Stand-in for the hot key calls of Windows' user32.dll, which this machine does not have.
 * Built as libuser32.so beside the exe, where Mono finds it for DllImport("user32.dll").
 * It keeps the registrations per window and id, refuses a combination already registered and
 * an id that is not, and sets the last error (errno, which Mono reads) as Windows does.
 * Where there is an X display, each registration also grabs its combination on the root window,
 * through a Display connection of its own, and one thread posts WM_HOTKEY to the registered
 * window for each press, as the ClientMessage that Mono's Windows Forms takes as a posted
 * message. Without a display it only keeps the registrations.
 */
#include <errno.h>
#include <poll.h>
#include <pthread.h>
#include <stddef.h>
#include <X11/Xlib.h>
#include <X11/keysym.h>

#define ERROR_HOTKEY_ALREADY_REGISTERED 1409
#define ERROR_HOTKEY_NOT_REGISTERED 1419
#define MAX_HOT_KEYS 256
#define MOD_ALT 1
#define MOD_CONTROL 2
#define MOD_SHIFT 4
#define MOD_WIN 8
#define WM_HOTKEY 0x0312
#define MASKS (Mod1Mask | ControlMask | ShiftMask | Mod4Mask)

static struct registration
{
    void *window;
    int id;
    unsigned int modifiers;
    unsigned int key;
    int used;
    KeyCode keycode;
    unsigned int mask;
} registrations[MAX_HOT_KEYS];

static pthread_mutex_t lock = PTHREAD_MUTEX_INITIALIZER;
static Display *display;
static int display_tried;
static int grab_refused;
static XErrorHandler earlier_handler;

static struct registration *find(void *window, int id)
{
    for (int index = 0; index < MAX_HOT_KEYS; index++)
    {
        if (registrations[index].used && registrations[index].window == window && registrations[index].id == id)
        {
            return &registrations[index];
        }
    }
    return NULL;
}

/* A grab that another client holds fails with BadAccess; errors on other displays go on as before. */
static int on_error(Display *failed, XErrorEvent *error)
{
    if (failed == display)
    {
        grab_refused = 1;
        return 0;
    }
    return earlier_handler != NULL ? earlier_handler(failed, error) : 0;
}

/* Posts WM_HOTKEY (wParam the id, lParam the modifiers and the key) to the window of each press. */
static void *post_presses(void *unused)
{
    struct pollfd connection = { ConnectionNumber(display), POLLIN, 0 };
    Atom post_message = XInternAtom(display, "_SWF_PostMessageAtom", False);
    for (;;)
    {
        poll(&connection, 1, 100);
        pthread_mutex_lock(&lock);
        while (XPending(display) > 0)
        {
            XEvent event;
            XNextEvent(display, &event);
            for (int index = 0; event.type == KeyPress && index < MAX_HOT_KEYS; index++)
            {
                struct registration *slot = &registrations[index];
                if (slot->used && slot->keycode == event.xkey.keycode && slot->mask == (event.xkey.state & MASKS))
                {
                    XEvent message = { 0 };
                    message.xclient.type = ClientMessage;
                    message.xclient.window = (Window)slot->window;
                    message.xclient.message_type = post_message;
                    message.xclient.format = 32;
                    message.xclient.data.l[0] = (long)slot->window;
                    message.xclient.data.l[1] = WM_HOTKEY;
                    message.xclient.data.l[2] = slot->id;
                    message.xclient.data.l[3] = (long)(slot->modifiers | (slot->key << 16));
                    XSendEvent(display, (Window)slot->window, False, NoEventMask, &message);
                }
            }
        }
        XFlush(display);
        pthread_mutex_unlock(&lock);
    }
    return unused;
}

/* Opens the display once, at the first registration, and starts the thread that posts the presses. */
static void open_display(void)
{
    pthread_t thread;
    if (display_tried)
    {
        return;
    }
    display_tried = 1;
    display = XOpenDisplay(NULL);
    if (display != NULL)
    {
        earlier_handler = XSetErrorHandler(on_error);
        pthread_create(&thread, NULL, post_presses, NULL);
        pthread_detach(thread);
    }
}

/* The keysym of the virtual-key code: letters, digits and F1 to F24. */
static KeySym keysym_of(unsigned int key)
{
    if (key >= 'A' && key <= 'Z')
    {
        return XK_a + (key - 'A');
    }
    if (key >= '0' && key <= '9')
    {
        return XK_0 + (key - '0');
    }
    if (key >= 0x70 && key <= 0x87)
    {
        return XK_F1 + (key - 0x70);
    }
    return NoSymbol;
}

/* Grabs the slot's combination on the root window; 0 if another client holds it. */
static int grab(struct registration *slot)
{
    KeySym keysym = keysym_of(slot->key);
    slot->keycode = 0;
    slot->mask = ((slot->modifiers & MOD_ALT) ? Mod1Mask : 0) | ((slot->modifiers & MOD_CONTROL) ? ControlMask : 0)
        | ((slot->modifiers & MOD_SHIFT) ? ShiftMask : 0) | ((slot->modifiers & MOD_WIN) ? Mod4Mask : 0);
    if (display == NULL || keysym == NoSymbol || (slot->keycode = XKeysymToKeycode(display, keysym)) == 0)
    {
        return 1;
    }
    grab_refused = 0;
    XGrabKey(display, slot->keycode, slot->mask, DefaultRootWindow(display), True, GrabModeAsync, GrabModeAsync);
    XSync(display, False);
    if (grab_refused)
    {
        slot->keycode = 0;
    }
    return !grab_refused;
}

static void ungrab(struct registration *slot)
{
    if (display != NULL && slot->keycode != 0)
    {
        XUngrabKey(display, slot->keycode, slot->mask, DefaultRootWindow(display));
        XFlush(display);
    }
}

int RegisterHotKey(void *window, int id, unsigned int modifiers, unsigned int key)
{
    pthread_mutex_lock(&lock);
    open_display();
    struct registration *free_slot = find(window, id);
    for (int index = 0; index < MAX_HOT_KEYS; index++)
    {
        struct registration *slot = &registrations[index];
        if (slot->used && slot != free_slot && slot->modifiers == modifiers && slot->key == key)
        {
            pthread_mutex_unlock(&lock);
            errno = ERROR_HOTKEY_ALREADY_REGISTERED;
            return 0;
        }
        if (!slot->used && free_slot == NULL)
        {
            free_slot = slot;
        }
    }
    if (free_slot->used)
    {
        ungrab(free_slot);
    }
    free_slot->window = window;
    free_slot->id = id;
    free_slot->modifiers = modifiers;
    free_slot->key = key;
    int granted = grab(free_slot);
    free_slot->used = granted;
    pthread_mutex_unlock(&lock);
    if (!granted)
    {
        errno = ERROR_HOTKEY_ALREADY_REGISTERED;
        return 0;
    }
    return 1;
}

int UnregisterHotKey(void *window, int id)
{
    pthread_mutex_lock(&lock);
    struct registration *slot = find(window, id);
    if (slot == NULL)
    {
        pthread_mutex_unlock(&lock);
        errno = ERROR_HOTKEY_NOT_REGISTERED;
        return 0;
    }
    ungrab(slot);
    slot->used = 0;
    pthread_mutex_unlock(&lock);
    return 1;
}
