/*
 * Stand-in for the native data-file reader ReadDataFile of CalcMultiC.dll, which cannot be had.
 * It reads a container of our own layout, written by stubs/pack.sh:
 *   "CMC1" | IV length (int32 LE) | key length (int32 LE) | IV | key | AES-CBC ciphertext (PKCS7)
 * The IV, key and ciphertext are handed back in malloc'd buffers; the caller frees them with
 * Marshal.FreeHGlobal. A negative result means the file could not be read; nothing is then
 * allocated.
 */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

static int le32(const unsigned char *b)
{
	return (int)((unsigned)b[0] | (unsigned)b[1] << 8 | (unsigned)b[2] << 16 | (unsigned)b[3] << 24);
}

static void *copy(const unsigned char *src, int len)
{
	void *p = malloc(len);
	if (p != NULL)
		memcpy(p, src, len);
	return p;
}

int ReadDataFile(const char *strFilename, int lFileSize, void **pIV, int *iIV,
	void **pKey, int *iKey, void **pData, int *iData)
{
	FILE *f;
	unsigned char *buf;
	int ivLen, keyLen, dataLen, result = -3;

	*pIV = *pKey = *pData = NULL;
	*iIV = *iKey = *iData = 0;
	if (strFilename == NULL || lFileSize < 12 || (f = fopen(strFilename, "rb")) == NULL)
		return -1;
	buf = malloc(lFileSize);
	if (buf == NULL || fread(buf, 1, lFileSize, f) != (size_t)lFileSize || memcmp(buf, "CMC1", 4) != 0) {
		fclose(f);
		free(buf);
		return -2;
	}
	fclose(f);

	ivLen = le32(buf + 4);
	keyLen = le32(buf + 8);
	dataLen = lFileSize - 12 - ivLen - keyLen;
	if (ivLen == 16 && (keyLen == 16 || keyLen == 24 || keyLen == 32) && dataLen > 0 && dataLen % 16 == 0) {
		*pIV = copy(buf + 12, ivLen);
		*pKey = copy(buf + 12 + ivLen, keyLen);
		*pData = copy(buf + 12 + ivLen + keyLen, dataLen);
		if (*pIV != NULL && *pKey != NULL && *pData != NULL) {
			*iIV = ivLen;
			*iKey = keyLen;
			*iData = dataLen;
			result = 0;
		} else {
			free(*pIV);
			free(*pKey);
			free(*pData);
			*pIV = *pKey = *pData = NULL;
			result = -4;
		}
	}
	free(buf);
	return result;
}
