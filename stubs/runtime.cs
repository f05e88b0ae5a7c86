// Stand-in for the flowchart runtime library that MyType.cs calls (numbers, numbers_pkg,
// ada_runtime_pkg, ada_interpreter_pkg, raptor), written from those calls alone.
using System;
using System.Collections.Generic;
using System.Globalization;

namespace numbers {
   internal class value {
      internal bool is_string;
      internal double number;
      internal string text;
      internal value _deep_clone(){
         return (value)MemberwiseClone();
      }
   }
}

internal static class numbers_pkg {
   internal static numbers.value make_value__2(double number){
      return new numbers.value { number = number };
   }
   internal static numbers.value make_string_value(string text){
      return new numbers.value { is_string = true, text = text };
   }
   internal static string msstring_image(numbers.value v){
      return v.is_string ? v.text : v.number.ToString(CultureInfo.InvariantCulture);
   }
   internal static string string_of(numbers.value v){
      return msstring_image(v);
   }
   internal static numbers.value Oadd(numbers.value a, numbers.value b){
      if (a.is_string || b.is_string) {
         return make_string_value(msstring_image(a) + msstring_image(b));
      }
      return make_value__2(a.number + b.number);
   }
   internal static bool Ogt(numbers.value a, numbers.value b){
      if (a.is_string || b.is_string) {
         return string.CompareOrdinal(msstring_image(a), msstring_image(b)) > 0;
      }
      return a.number > b.number;
   }
}

internal static class ada_interpreter_pkg {
   /// <summary>
   /// Empty in this stub; in a GNAT-built Ada library, adainit elaborates the Ada packages before
   /// any other call into them.
   /// </summary>
   internal static void adainit(){
   }
}

internal static class ada_runtime_pkg {
   // Stands for the input dialog: the prompt goes to standard error, the answer comes from standard input.
   internal static numbers.value prompt_dialog(string prompt, bool allow_string){
      while (true) {
         Console.Error.WriteLine(prompt);
         string line = Console.ReadLine();
         if (line == null) {
            Environment.Exit(1);
         }
         if (double.TryParse(line, NumberStyles.Float, CultureInfo.InvariantCulture, out double number)) {
            return numbers_pkg.make_value__2(number);
         }
         if (allow_string) {
            return numbers_pkg.make_string_value(line);
         }
      }
   }
}

namespace raptor {
   internal class Value_Array {
      private readonly List<numbers.value> values = new List<numbers.value>();
      internal void Set_Value(numbers.value index, numbers.value v){
         while (values.Count <= (int)index.number) {
            values.Add(numbers_pkg.make_value__2(0.0));
         }
         values[(int)index.number] = v;
      }
      internal numbers.value Get_Value(numbers.value index){
         return values[(int)index.number];
      }
   }

   internal static class Runtime {
      internal static void consoleWrite(string text){
         Console.Write(text);
      }
      internal static void consoleWriteln(string text){
         Console.WriteLine(text);
      }
   }
}
