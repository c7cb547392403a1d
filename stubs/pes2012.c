/*
 * Stand-in for the game process (pes2012), not the game: it only holds the memory that a player
 * record lives in, so that the player editor can read and write it. Build it with
 * `gcc -no-pie -o stubs/pes2012 stubs/pes2012.c`, so that the block lies at an address that fits
 * in an int. It fills the 4 KiB block from the file named by its first argument, if any, prints
 * the block's address in decimal, and waits until its standard input closes.
 */
#include <stdio.h>

static unsigned char block[4096];

int main(int argc, char **argv)
{
    if (argc > 1) {
        FILE *f = fopen(argv[1], "rb");
        if (f == NULL) {
            perror(argv[1]);
            return 1;
        }
        fread(block, 1, sizeof block, f);
        fclose(f);
    }
    printf("%lu\n", (unsigned long)block);
    fflush(stdout);
    while (getchar() != EOF)
        ;
    return 0;
}
