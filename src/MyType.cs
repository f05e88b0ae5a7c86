using System;
internal class MyType{
   internal static Random random_generator;
   public static void Main(){
      random_generator = new Random();
      ada_interpreter_pkg.adainit();
      // Every assignment below stores a _deep_clone of the computed numbers.value rather than the
      // call's result itself.
      numbers.value position = new numbers.value();
      numbers.value i = new numbers.value();
      numbers.value count = new numbers.value();
      numbers.value temp = new numbers.value();
      numbers.value k = new numbers.value();
      string prompt;
      raptor.Value_Array vectors = new raptor.Value_Array();
      // position and i start one apart (1 and 2) so they index neighbouring elements, and k counts
      // completed passes.
      position = numbers_pkg.make_value__2(1.0)._deep_clone();
      i = numbers_pkg.make_value__2(2.0)._deep_clone();
      count = numbers_pkg.make_value__2(0.0)._deep_clone();
      temp = numbers_pkg.make_value__2(0.0)._deep_clone();
      k = numbers_pkg.make_value__2(0.0)._deep_clone();
      prompt = numbers_pkg.string_of(numbers_pkg.make_string_value(" ¿Cuántas posiciones deseas? "));
      count = ada_runtime_pkg.prompt_dialog(prompt, false)._deep_clone();
      // Stores 0 at index count before any input, and the reading loop below overwrites that same
      // slot with the last value entered.
      vectors.Set_Value(count, numbers_pkg.make_value__2(0.0));

      // Reads elements 1 through count, echoing each as " [ v ] ". With count 0 nothing is read,
      // sorted or printed.
      while (!(numbers_pkg.Ogt(position, count))) {
         prompt = numbers_pkg.string_of(numbers_pkg.Oadd(numbers_pkg.make_string_value(" Escribe el valor # "), position));
         vectors.Set_Value(position, ada_runtime_pkg.prompt_dialog(prompt, true));
         raptor.Runtime.consoleWrite(numbers_pkg.msstring_image(numbers_pkg.Oadd(numbers_pkg.Oadd(numbers_pkg.make_string_value(" [ "), vectors.Get_Value(position)), numbers_pkg.make_string_value(" ] "))));
         position = numbers_pkg.Oadd(position, numbers_pkg.make_value__2(1.0))._deep_clone();
      }

      // The input loop leaves position at count + 1. Resetting it puts it back one behind i, which
      // still holds 2 from its initial value.
      position = numbers_pkg.make_value__2(1.0)._deep_clone();

      // Runs count full passes, one more than a bubble sort needs, and stops once k reaches count.
      while (numbers_pkg.Ogt(count, k)) {

         // Each pass carries the largest remaining value up to index count. For example, 5, 2, 4
         // becomes 2, 5, 4 and then 2, 4, 5 in the first pass, and later passes make no swaps.
         while (!(numbers_pkg.Ogt(i, count))) {

            // Compares neighbours at position and i, which stay one apart (i is always
            // position + 1).
            if (numbers_pkg.Ogt(vectors.Get_Value(position), vectors.Get_Value(i))) {
               temp = vectors.Get_Value(position)._deep_clone();
               vectors.Set_Value(position, vectors.Get_Value(i));
               vectors.Set_Value(i, temp);
            }
            position = numbers_pkg.Oadd(position, numbers_pkg.make_value__2(1.0))._deep_clone();
            i = numbers_pkg.Oadd(i, numbers_pkg.make_value__2(1.0))._deep_clone();
         }

         // Moves the pair back to the first two slots so the next pass starts from the beginning.
         position = numbers_pkg.make_value__2(1.0)._deep_clone();
         i = numbers_pkg.make_value__2(2.0)._deep_clone();
         k = numbers_pkg.Oadd(k, numbers_pkg.make_value__2(1.0))._deep_clone();
      }

      position = numbers_pkg.make_value__2(1.0)._deep_clone();
      raptor.Runtime.consoleWriteln(numbers_pkg.msstring_image(numbers_pkg.make_string_value("")));

      // Prints the sorted elements 1 through count in the same " [ v ] " form as the input echo.
      while (!(numbers_pkg.Ogt(position, count))) {
         raptor.Runtime.consoleWrite(numbers_pkg.msstring_image(numbers_pkg.Oadd(numbers_pkg.Oadd(numbers_pkg.make_string_value(" [ "), vectors.Get_Value(position)), numbers_pkg.make_string_value(" ] "))));
         position = numbers_pkg.Oadd(position, numbers_pkg.make_value__2(1.0))._deep_clone();
      }
   }
}
