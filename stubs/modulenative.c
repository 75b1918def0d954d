/*
 * Stand-in for the native half of the module: the C runtime, Win32, Boost and messaging-client
 * functions that Module1's own code calls. Each does the real work on this platform: pointers
 * are encoded under a per-process secret, blocks come from the C heap, OS handles are file
 * descriptors, and each native object that is destroyed holds one owned block at its start.
 * Built into libmodulenative.so beside the assemblies.
 */
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <sys/random.h>
#include <unistd.h>

static uintptr_t secret;

static void __attribute__((constructor)) choose_secret(void)
{
	if (getrandom(&secret, sizeof secret, 0) != sizeof secret)
		secret = (uintptr_t)&secret ^ (uintptr_t)getpid();
}

void *_encode_pointer(void *pointer)
{
	return (void *)((uintptr_t)pointer ^ secret);
}

void *_decode_pointer(void *pointer)
{
	return (void *)((uintptr_t)pointer ^ secret);
}

/* C runtime exit cleanup that leaves the process running. */
void _cexit(void)
{
	fflush(NULL);
}

void delete(void *block)
{
	free(block);
}

/* Nonzero on success, as Win32 reports it. */
int CloseHandle(void *handle)
{
	return close((int)(intptr_t)handle) == 0;
}

/* A timed mutex is held while bit 31 of its first word is set. */
void TimedMutexUnlock(void *mutex)
{
	__atomic_fetch_and((uint32_t *)mutex, ~(uint32_t)0x80000000u, __ATOMIC_RELEASE);
}

static void release_owned(void **object)
{
	free(*object);
	*object = NULL;
}

void DestroyCompletion(void *completion) { release_owned(completion); }
void DestroySessionBase(void *session) { release_owned(session); }
void DestroyQpidException(void *exception) { release_owned(exception); }
void DestroyRangeStorage(void *container) { release_owned(container); }
void DestroyOptional(void *optional) { release_owned(optional); }
