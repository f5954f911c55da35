// Stand-in for Rhino Mocks (record/replay strict mocks over Castle DynamicProxy), written here from
// the calls of the project's tests: while recording, every call on a mock is an expectation met once
// (or any number of times with Repeat.Any); in replay the expectations may be met in any order, an
// unexpected call throws, and VerifyAll fails on an expectation not met.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using Castle.DynamicProxy;
using Rhino.Mocks.Constraints;
using Rhino.Mocks.Exceptions;

namespace Rhino.Mocks
{
    public class MockRepository
    {
        private static readonly ProxyGenerator s_generator = new ProxyGenerator();
        internal static Expectation LastExpectation;

        private readonly List<Expectation> _expectations = new List<Expectation>();
        private bool _replaying;
        private Exception _violation;

        public T CreateMock<T>() where T : class
        {
            var interceptor = new Interceptor(this);
            object mock = typeof(T).IsInterface
                ? s_generator.CreateInterfaceProxyWithoutTarget(typeof(T), interceptor)
                : s_generator.CreateClassProxy(typeof(T), interceptor);
            interceptor.Built = true;
            return (T)mock;
        }

        public void ReplayAll()
        {
            _replaying = true;
        }

        public void VerifyAll()
        {
            if (_violation != null)
            {
                throw _violation;
            }
            string unmet = string.Join(Environment.NewLine, _expectations.Where(e => !e.Met).Select(e => e.Describe("Expected #1, Actual #0.")));
            if (unmet.Length > 0)
            {
                throw new ExpectationViolationException(unmet);
            }
        }

        internal object Call(object mock, MethodInfo method, object[] args)
        {
            if (!_replaying)
            {
                LastExpectation = new Expectation(mock, method, args);
                _expectations.Add(LastExpectation);
                return Default(method.ReturnType);
            }
            Expectation expectation = _expectations.Find(e => e.Matches(mock, method, args));
            if (expectation == null)
            {
                var call = new Expectation(mock, method, args);
                var lines = new[] { call.Describe("Expected #0, Actual #1.") }.Concat(_expectations
                    .Where(e => !e.Met && e.Mock == mock && e.Method.Equals(method)).Select(e => e.Describe("Expected #1, Actual #0.")));
                var violation = new ExpectationViolationException(string.Join(Environment.NewLine, lines));
                _violation = _violation ?? violation;
                throw violation;
            }
            expectation.Count++;
            // If an expectation for a method with a return value was recorded without Return, this
            // stub gives the type's default value. Rhino Mocks instead throws an
            // InvalidOperationException, saying the previous method requires a return value or an
            // exception to throw.
            return expectation.ReturnValue ?? Default(method.ReturnType);
        }

        private static object Default(Type type)
        {
            return type.IsValueType && type != typeof(void) ? Activator.CreateInstance(type) : null;
        }

        private class Interceptor : IInterceptor
        {
            private readonly MockRepository _repository;
            internal bool Built;

            public Interceptor(MockRepository repository)
            {
                _repository = repository;
            }

            public void Intercept(IInvocation invocation)
            {
                MethodInfo method = invocation.Method;
                if (!Built)
                {
                    invocation.Proceed();
                    return;
                }
                if (method.GetBaseDefinition().DeclaringType == typeof(object))
                {
                    invocation.ReturnValue = method.Name == "Equals" ? ReferenceEquals(invocation.Proxy, invocation.Arguments[0])
                        : method.Name == "GetHashCode" ? RuntimeHelpers.GetHashCode(invocation.Proxy)
                        : (object)method.DeclaringType.Name;
                    return;
                }
                invocation.ReturnValue = _repository.Call(invocation.Proxy, method, invocation.Arguments);
            }
        }

        internal class Expectation
        {
            internal readonly object Mock;
            internal readonly MethodInfo Method;
            private readonly object[] _args;
            internal AbstractConstraint[] ArgConstraints;
            internal bool AnyArguments;
            internal bool AnyTimes;
            internal int Count;
            internal object ReturnValue;

            public Expectation(object mock, MethodInfo method, object[] args)
            {
                Mock = mock;
                Method = method;
                _args = args;
            }

            internal bool Met => AnyTimes || Count > 0;

            internal bool Matches(object mock, MethodInfo method, object[] args)
            {
                return Mock == mock && Method.Equals(method) && (AnyTimes || Count == 0) && (AnyArguments || args.Select((a, i) =>
                    ArgConstraints != null ? ArgConstraints[i].Eval(a) : Equals(_args[i], a)).All(ok => ok));
            }

            internal string Describe(string counts)
            {
                var args = _args.Select(a => a == null ? "null" : a is string ? "\"" + a + "\"" : a.ToString());
                return $"{Method.DeclaringType.Name}.{Method.Name}({string.Join(", ", args)}); {counts}";
            }
        }
    }

    public class MethodOptions<T>
    {
        internal readonly MockRepository.Expectation Expectation;

        internal MethodOptions(MockRepository.Expectation expectation)
        {
            Expectation = expectation;
        }

        public RepeatOptions<T> Repeat => new RepeatOptions<T>(this);

        public MethodOptions<T> Return(T value)
        {
            Expectation.ReturnValue = value;
            return this;
        }

        public MethodOptions<T> Constraints(params AbstractConstraint[] constraints)
        {
            Expectation.ArgConstraints = constraints;
            return this;
        }

        public MethodOptions<T> IgnoreArguments()
        {
            Expectation.AnyArguments = true;
            return this;
        }

        /// <summary>The tests only mark an event subscription with it; they raise no events.</summary>
        public void GetEventRaiser()
        {
        }
    }

    public class RepeatOptions<T>
    {
        private readonly MethodOptions<T> _options;

        internal RepeatOptions(MethodOptions<T> options)
        {
            _options = options;
        }

        public MethodOptions<T> Any()
        {
            _options.Expectation.AnyTimes = true;
            return _options;
        }
    }

    public static class Expect
    {
        public static MethodOptions<T> Call<T>(T ignored)
        {
            return new MethodOptions<T>(MockRepository.LastExpectation);
        }
    }

    public static class LastCall
    {
        public static MethodOptions<object> IgnoreArguments()
        {
            return new MethodOptions<object>(MockRepository.LastExpectation).IgnoreArguments();
        }
    }
}

namespace Rhino.Mocks.Constraints
{
    public class AbstractConstraint
    {
        private readonly Func<object, bool> _eval;

        internal AbstractConstraint(Func<object, bool> eval)
        {
            _eval = eval;
        }

        public bool Eval(object obj)
        {
            return _eval(obj);
        }
    }

    public static class Is
    {
        public static AbstractConstraint Same(object expected)
        {
            return new AbstractConstraint(actual => ReferenceEquals(actual, expected));
        }

        public static AbstractConstraint Equal(object expected)
        {
            return new AbstractConstraint(actual => Equals(actual, expected));
        }

        public static AbstractConstraint Anything()
        {
            return new AbstractConstraint(actual => true);
        }
    }
}

namespace Rhino.Mocks.Exceptions
{
    public class ExpectationViolationException : Exception
    {
        public ExpectationViolationException(string message) : base(message)
        {
        }
    }
}
