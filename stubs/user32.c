/* Stand-in for the three User32 functions that Setup.cs imports and Mono on Linux lacks.
   Each window has one system menu, kept as a count of items that RemoveMenu by position
   lowers. Built into libUser32.so next to Setup.exe, where Mono looks for it. */
#include <stddef.h>

#define MF_BYPOSITION 0x400
#define SYSTEM_MENU_ITEMS 7 /* Restore, Move, Size, Minimize, Maximize, separator, Close */
#define MAX_MENUS 64

typedef struct { void *window; int items; } menu;

static menu menus[MAX_MENUS];
static int menu_count;

static menu *known(void *hMenu)
{
    menu *m = hMenu;
    return m >= menus && m < menus + menu_count ? m : NULL;
}

void *GetSystemMenu(void *hWnd, int bRevert)
{
    menu *m = NULL;
    int i;
    for (i = 0; i < menu_count && m == NULL; i++)
        if (menus[i].window == hWnd)
            m = &menus[i];
    if (m == NULL)
    {
        if (menu_count == MAX_MENUS)
            return NULL;
        m = &menus[menu_count++];
        m->window = hWnd;
        m->items = SYSTEM_MENU_ITEMS;
    }
    if (bRevert)
    {
        m->items = SYSTEM_MENU_ITEMS;
        return NULL;
    }
    return m;
}

int GetMenuItemCount(void *hMenu)
{
    menu *m = known(hMenu);
    return m ? m->items : -1;
}

int RemoveMenu(void *hMenu, int nPosition, int wFlags)
{
    menu *m = known(hMenu);
    if (m == NULL || !(wFlags & MF_BYPOSITION) || nPosition < 0 || nPosition >= m->items)
        return 0;
    m->items--;
    return 1;
}
