using System;

class PrintMatrixD
{
    static int[,] matrix;
    static int row, col;
    static int n;
    static int currentNumber;

    static void Main()
    {
        // Read the n from console
        Console.Write("Enter n: ");
        // For n = 0 the loop is skipped and nothing is printed.
        n = int.Parse(Console.ReadLine());
        // Create a matrix with given size
        matrix = new int[n, n];

        // Set the variable for indexing of the cells in the matrix
        // and the current position (set it to -1,0 because of the first step down)
        row = -1;
        // Starting above the grid makes the first MoveDown fill column 0 from row 0 with 1, 2, ...
        col = 0;

        // Set the displaying number to 0
        currentNumber = 0;

        // Go to the next cell while there is still cells in the matrix
        while (currentNumber < n * n)
        {
            // For n = 3 the first pass fills 1-3 down, 4-5 right, 6-7 up, 8 left; the next pass
            // puts 9 in the centre.
            MoveDown();
            MoveRight();
            MoveUp();
            MoveLeft();
        }

        // Print the matrix in console
        for (int r = 0; r < n; r++)
        {
            for (int c = 0; c < n; c++)
            {
                Console.Write(matrix[r, c] + "| ");
            }

            Console.WriteLine();
        }

        Console.ReadKey();
    }
    // down -> right -> up -> left (repeat)

    static void MoveDown()
    {
        // Zero marks an unfilled cell; numbering starts at 1, so a filled cell is never 0. Each
        // move stops at the edge or at a filled cell, which turns the spiral inward.
        while (row < n - 1 && matrix[row + 1, col] == 0)
        {
            row++;
            currentNumber++;
            matrix[row, col] = currentNumber;
        }
    }

    static void MoveRight()
    {
        while (col < n - 1 && matrix[row, col + 1] == 0)
        {
            col++;
            currentNumber++;
            matrix[row, col] = currentNumber;
        }
    }

    static void MoveUp()
    {
        while (row > 0 && matrix[row - 1, col] == 0)
        {
            row--;
            currentNumber++;
            matrix[row, col] = currentNumber;
        }
    }

    static void MoveLeft()
    {
        while (col > 0 && matrix[row, col - 1] == 0)
        {
            col--;
            currentNumber++;
            matrix[row, col] = currentNumber;
        }
    }
}
