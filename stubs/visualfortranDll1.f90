! Stands in for visualfortranDll1.dll, the Visual Fortran DLL that src/FortranDllCaller.cs calls.
subroutine visualfortranDll1(r1, num, instr, arr, aLen, outstr, len, outlen) bind(C, name='visualfortranDll1')
  use iso_c_binding
  implicit none
  real(c_float), value :: r1
  real(c_float), intent(out) :: num
  character(kind=c_char), intent(in) :: instr(*)
  integer(c_int), intent(inout) :: arr(*)
  integer(c_int), value :: aLen, len, outlen
  character(kind=c_char), intent(inout) :: outstr(*)
  integer :: i

  num = r1
  do i = 1, aLen
    arr(i) = i
  end do
  outstr(1:min(len, outlen)) = instr(1:min(len, outlen))
end subroutine visualfortranDll1
