/*
 * Stand-in for Windows' shell32.dll (SHGetFolderPath only), for running TREX 2G Programmer
 * under Mono on Linux. Not part of the product.
 *
 * Util.GetCommonDocumentsFolder asks for CSIDL_COMMON_DOCUMENTS (0x2e); like Windows, the answer
 * is %PUBLIC%\Documents. Built as libshell32.so beside the exe, where Mono finds it for
 * DllImport("shell32.dll").
 */
#include <stdio.h>
#include <stdlib.h>

#define CSIDL_COMMON_DOCUMENTS 0x2e
#define MAX_PATH 260
#define S_OK 0
#define E_FAIL ((int)0x80004005)
#define E_INVALIDARG ((int)0x80070057)

int SHGetFolderPath(void *hwndOwner, int nFolder, void *hToken, unsigned int dwFlags, char *pszPath)
{
	const char *pub = getenv("PUBLIC");

	(void)hwndOwner; (void)hToken; (void)dwFlags;
	if ((nFolder & 0xff) != CSIDL_COMMON_DOCUMENTS)
		return E_INVALIDARG;
	if (pub == NULL || snprintf(pszPath, MAX_PATH, "%s\\Documents", pub) >= MAX_PATH)
		return E_FAIL;
	return S_OK;
}
