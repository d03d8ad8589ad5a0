/*
 * A value that holds either an L or an R, tagged by a flag, with Fold methods that run callbacks
 * and turn any exception they throw into a Left result. Values are built through the static either
 * helpers at the end. Most Fold variants return either<Exception, ...>, so a Left input stands for
 * an error. It passes through as the exception if it is one, or as a new Exception otherwise.
 */
using System;

namespace Functional
{
    public struct either<L, R>
    {
        private readonly L _left;
        private readonly R _right;
        private readonly bool _isLeft;

        public L Left
        {
            get
            {
                if (!_isLeft)
                {
                    // Reading the inactive side throws instead of returning the unset default
                    // value.
                    throw new NullReferenceException();
                }

                return _left;
            }
        }
        public R Right
        {
            get
            {
                if (_isLeft)
                {
                    throw new NullReferenceException();
                }

                return _right;
            }
        }
        public bool IsLeft => _isLeft;
        public bool IsRight => !_isLeft;

        public either(L left)
        {
            _left = left;
            _right = default(R); // avoid unassigned field errors
            _isLeft = true;
        }

        /// <summary>
        /// The bool is never read. It gives this constructor a different signature from either(L),
        /// so the two stay distinct even when L and R are the same type.
        /// </summary>
        public either(R right, bool dummy)
        {
            _left = default(L); // avoid unassigned field errors
            _right = right;
            _isLeft = false;
        }

        public either<Exception, R> Fold(Action<L> leftFunc, Action<R> rightFunc)
        {
            try
            {
                if (_isLeft)
                {
                    // The left callback still runs before the Left is rebuilt, so an exception it
                    // throws replaces the left value through the catch below.
                    leftFunc(_left);
                    return either.Left<Exception, R>(_left as Exception ?? new Exception()); // if _left isnt an exception, then the value is wrong since we expect an exception on the left side
                }
                else
                {
                    rightFunc(_right);
                    return either.Right<Exception, R>(_right);
                }
            }
            catch (Exception exc)
            {
                return either.Left<Exception, R>(exc);
            }
        }

        public either<TL, TR> Fold<TL, TR>(Func<L, TL> leftFunc, Func<R, TR> rightFunc)
        {
            try
            {
                // Only the callback for the active side runs, and its result is wrapped on the
                // same side.
                return _isLeft ? either.Left<TL, TR>(leftFunc.Invoke(_left)) : either.Right<TL, TR>(rightFunc.Invoke(_right));
            }
            catch
            {
                // Any exception from either callback is caught and yields a Left holding
                // default(TL), such as 0 when TL is int. The exception object itself is not kept.
                return either.Left<TL, TR>(default(TL)); // return left by default
            }
        }

        public either<Exception, TR> Foldr<TR>(Func<R, TR> rightFunc)
        {
            // A Left skips rightFunc entirely and is returned as an error.
            if (_isLeft) { return either.Left<Exception, TR>(_left as Exception ?? new Exception()); } // if _left isnt an exception, then the value is wrong since we expect an exception on the left side
            try
            {
                return either.Right<Exception, TR>(rightFunc.Invoke(_right));
            }
            catch (Exception exc)
            {
                return either.Left<Exception, TR>(exc);
            }
        }

        public either<Exception, R> Foldr(Action<R> rightAction)
        {
            if (_isLeft) { return either.Left<Exception, R>(_left as Exception ?? new Exception()); } // if _left isnt an exception, then the value is wrong since we expect an exception on the left side
            try
            {
                rightAction.Invoke(_right);
                return either.Right<Exception, R>(_right);
            }
            catch (Exception exc)
            {
                return either.Left<Exception, R>(exc);
            }
        }
        
        /// <summary>
        /// The sides are swapped here: a Left input runs leftFunc and its result comes back as
        /// Right. A Right input yields a Left holding a fresh Exception, and leftFunc is never
        /// called.
        /// </summary>
        public either<Exception, TL> Foldl<TL>(Func<L, TL> leftFunc)
        {
            if (!_isLeft) { return either.Left<Exception, TL>(new Exception()); }
            try
            {
                return either.Right<Exception, TL>(leftFunc.Invoke(_left));
            }
            catch (Exception exc)
            {
                return either.Left<Exception, TL>(exc);
            }
        }

        public either<Exception, L> Foldl(Action<L> leftAction)
        {
            if (!_isLeft) { return either.Left<Exception, L>(new Exception()); }
            try
            {
                leftAction.Invoke(_left);
                // On success the original left value comes back on the Right side.
                return either.Right<Exception, L>(_left);
            }
            catch (Exception exc)
            {
                return either.Left<Exception, L>(exc);
            }
        }
    }
    public static class either
    {
        public static either<L, R> Left<L, R>(L val)
        {
            return new either<L, R>(val);            
        }

        public static either<L, R> Right<L, R>(R val)
        {
            // The true argument selects the two-parameter constructor that stores the right value.
            return new either<L, R>(val, true);
        }
    }
}
