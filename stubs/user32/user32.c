/*
 * Stand-in for the hot key calls of Windows' user32.dll, which this machine does not have.
 * Built as libuser32.so beside the exe, where Mono finds it for DllImport("user32.dll").
 * It keeps the registrations per window and id, refuses a combination already registered and
 * an id that is not, and sets the last error (errno, which Mono reads) as Windows does.
 * There is no keyboard to watch, so no WM_HOTKEY is ever posted from here.
 */
#include <errno.h>
#include <stddef.h>

#define ERROR_HOTKEY_ALREADY_REGISTERED 1409
#define ERROR_HOTKEY_NOT_REGISTERED 1419
#define MAX_HOT_KEYS 256

static struct registration
{
    void *window;
    int id;
    unsigned int modifiers;
    unsigned int key;
    int used;
} registrations[MAX_HOT_KEYS];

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

int RegisterHotKey(void *window, int id, unsigned int modifiers, unsigned int key)
{
    struct registration *free_slot = find(window, id);
    for (int index = 0; index < MAX_HOT_KEYS; index++)
    {
        struct registration *slot = &registrations[index];
        if (slot->used && slot != free_slot && slot->modifiers == modifiers && slot->key == key)
        {
            errno = ERROR_HOTKEY_ALREADY_REGISTERED;
            return 0;
        }
        if (!slot->used && free_slot == NULL)
        {
            free_slot = slot;
        }
    }
    free_slot->window = window;
    free_slot->id = id;
    free_slot->modifiers = modifiers;
    free_slot->key = key;
    free_slot->used = 1;
    return 1;
}

int UnregisterHotKey(void *window, int id)
{
    struct registration *slot = find(window, id);
    if (slot == NULL)
    {
        errno = ERROR_HOTKEY_NOT_REGISTERED;
        return 0;
    }
    slot->used = 0;
    return 1;
}
