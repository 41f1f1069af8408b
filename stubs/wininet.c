/* Stand-in for WinINet's cookie store (wininet.dll, InternetSetCookie), which Linux lacks.
   Like WinINet, it keeps one cookie per address and name, and writes the store to the file
   wininet-cookies.txt in the working folder (a line "address<TAB>name=value;attributes" each). */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

struct cookie {
	char *url, *data;
	struct cookie *next;
};
static struct cookie *store;

/* the cookie's name: lpszCookieName, or the data up to '=' */
static int same_cookie(struct cookie *c, const char *url, const char *name, const char *data) {
	size_t n = name ? strlen(name) : strcspn(data, "=");
	return strcmp(c->url, url) == 0 && strncmp(c->data, name ? name : data, n) == 0 && c->data[n] == '=';
}

int InternetSetCookie(const char *lpszUrl, const char *lpszCookieName, const char *lpszCookieData) {
	struct cookie *c;
	FILE *f;
	if (lpszUrl == NULL || lpszCookieData == NULL)
		return 0;
	for (c = store; c != NULL && !same_cookie(c, lpszUrl, lpszCookieName, lpszCookieData); c = c->next)
		;
	if (c == NULL) {
		c = calloc(1, sizeof *c);
		c->url = strdup(lpszUrl);
		c->next = store;
		store = c;
	}
	free(c->data);
	c->data = malloc(strlen(lpszCookieData) + (lpszCookieName ? strlen(lpszCookieName) + 2 : 1));
	if (lpszCookieName)
		sprintf(c->data, "%s=%s", lpszCookieName, lpszCookieData);
	else
		strcpy(c->data, lpszCookieData);
	if ((f = fopen("wininet-cookies.txt", "w")) != NULL) {
		for (c = store; c != NULL; c = c->next)
			fprintf(f, "%s\t%s\n", c->url, c->data);
		fclose(f);
	}
	return 1;
}
