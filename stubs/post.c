/*
 * Stand-in for the microscope's device library: the window messages it sends to the program.
 *
 * The program gives its main window handle through SetWindowHandle and listens for messages
 * 0x8000-0xC000 whose WParam (upper 32 bits) and LParam (lower 32 bits) carry one change mask.
 * Under Mono there is no Win32 PostMessage, but the library runs inside the mono process, so it
 * reaches the runtime's embedding API with dlsym and queues the message through
 * System.Windows.Forms.XplatUI.PostMessage. Without those symbols, WinForms or a handle, posting
 * does nothing.
 */
#include <dlfcn.h>
#include <stddef.h>
#include "solrezo.h"

typedef void *(*fn_v)(void);
typedef void *(*fn_p)(void *);
typedef void *(*fn_pp)(void *, void *);
typedef void *(*fn_ppi)(void *, const char *, int);
typedef void *(*fn_pss)(void *, const char *, const char *);
typedef void *(*fn_s)(const char *);
typedef void *(*fn_invoke)(void *, void *, void **, void **);
typedef void (*fn_exit)(void *, void **);

static struct {
    fn_v get_root_domain, domain_get;
    fn_p thread_attach, thread_detach, assembly_get_image;
    fn_s assembly_name_new;
    fn_p assembly_loaded;
    fn_pss class_from_name;
    fn_ppi class_get_method_from_name;
    fn_invoke runtime_invoke;
    fn_p enter_unsafe;
    fn_exit exit_unsafe;
} mono;

static pthread_once_t resolve_once = PTHREAD_ONCE_INIT;
static void *post_method;            /* XplatUI.PostMessage(IntPtr, Msg, IntPtr, IntPtr) */
static void *volatile window;        /* handle from SetWindowHandle */
static void *volatile window_domain; /* the application domain of the thread that gave the handle */
static __thread int on_mover;        /* set on the thread that runs continuous moves */

static void resolve(void)
{
#define SYM(field, name) mono.field = (__typeof__(mono.field))dlsym(RTLD_DEFAULT, name)
    SYM(get_root_domain, "mono_get_root_domain");
    SYM(domain_get, "mono_domain_get");
    SYM(thread_attach, "mono_thread_attach");
    SYM(thread_detach, "mono_thread_detach");
    SYM(assembly_name_new, "mono_assembly_name_new");
    SYM(assembly_loaded, "mono_assembly_loaded");
    SYM(assembly_get_image, "mono_assembly_get_image");
    SYM(class_from_name, "mono_class_from_name");
    SYM(class_get_method_from_name, "mono_class_get_method_from_name");
    SYM(runtime_invoke, "mono_runtime_invoke");
    SYM(enter_unsafe, "mono_threads_enter_gc_unsafe_region");
    SYM(exit_unsafe, "mono_threads_exit_gc_unsafe_region");
#undef SYM
}

void set_window(void *hwnd)
{
    pthread_once(&resolve_once, resolve);
    void *domain = mono.domain_get ? mono.domain_get() : NULL;
    if (domain != window_domain)
        post_method = NULL;     /* PostMessage is looked up again in the new domain */
    window_domain = domain;
    window = hwnd;
}

/* Attaches the calling thread to the window's domain (a no-op for threads that already run managed
   code there; attaching to another domain would move the thread into it) and finds PostMessage
   once System.Windows.Forms is loaded. */
static void *prepare(void **thread)
{
    pthread_once(&resolve_once, resolve);
    if (!mono.get_root_domain || !mono.thread_attach || !mono.assembly_name_new || !mono.assembly_loaded ||
        !mono.assembly_get_image || !mono.class_from_name || !mono.class_get_method_from_name ||
        !mono.runtime_invoke)
        return NULL;
    void *domain = window_domain ? window_domain : mono.get_root_domain();
    if (!domain)
        return NULL;
    /* A thread of the runtime that is already in the window's domain is inside a P/Invoke here,
       where the runtime must not be entered for attaching: only the other threads attach. */
    if (!mono.domain_get || mono.domain_get() != domain)
        *thread = mono.thread_attach(domain);
    if (!post_method) {
        void *assembly = mono.assembly_loaded(mono.assembly_name_new("System.Windows.Forms"));
        void *klass = assembly ? mono.class_from_name(mono.assembly_get_image(assembly),
                                                      "System.Windows.Forms", "XplatUI") : NULL;
        post_method = klass ? mono.class_get_method_from_name(klass, "PostMessage", 4) : NULL;
    }
    return post_method;
}

void post(int msg, uint64_t mask)
{
    void *hwnd = window;
    if (!hwnd)
        return;
    /* A managed thread calls in through P/Invoke, where the runtime counts it as outside managed
       code: it steps back in before it calls the runtime, and out again after. */
    pthread_once(&resolve_once, resolve);
    void *stack, *cookie = NULL;
    int managed = mono.domain_get && mono.enter_unsafe && mono.exit_unsafe && mono.domain_get();
    if (managed)
        cookie = mono.enter_unsafe(&stack);
    void *thread = NULL, *method = prepare(&thread);
    if (method) {
        int32_t id = msg;
        intptr_t wparam = (intptr_t)(mask >> 32), lparam = (intptr_t)(mask & 0xFFFFFFFFu);
        void *args[] = { &hwnd, &id, &wparam, &lparam };
        void *exc = NULL;
        mono.runtime_invoke(method, NULL, args, &exc);
    }
    if (managed)
        mono.exit_unsafe(cookie, &stack);
    else if (on_mover && thread && mono.thread_detach)
        mono.thread_detach(thread);
}

/* The thread that runs continuous moves is not the runtime's: it joins the runtime only while it
   posts, so that it never holds up the garbage collector or the end of the program. */
void mover_begin(void)
{
    on_mover = 1;
}
